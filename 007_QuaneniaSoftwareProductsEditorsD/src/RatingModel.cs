using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents a Design-Time model for the <see cref="Rating"/> class.
	/// </summary>
	public partial class RatingModel : PickerBaseModel {

		#region Public Members

		/// <summary>
		/// Returns a model object for the provided model item.
		/// </summary>
		/// <returns>A model.</returns>
		public static RatingModel For(ModelItem item) {
			// The lambda is the only path to the protected constructor.
			return For(item, i => new RatingModel(i));
		}

		#region Metadata

		/// <summary>
		/// Holds metadata for the AverageValue property.
		/// </summary>
		public static PropertyModel AverageValueProperty {
			// AverageValue and Value are separate entries, and the designer treats them as
			// independent properties.
			get { return new PropertyModel(Type, "AverageValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The average rating value currently presented by the control.")); }
		}
		/// <summary>
		/// Holds metadata for the ClearValueCommand property.
		/// </summary>
		public static PropertyModel ClearValueCommandProperty {
			get { return new PropertyModel(Type, "ClearValueCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand that can clear the value.")); }
		}
		/// <summary>
		/// Holds metadata for the ItemCount property.
		/// </summary>
		public static PropertyModel ItemCountProperty {
			// This metadata sets no range for ItemCount.
			get { return new PropertyModel(Type, "ItemCount", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The number of items to display in the rating.")); }
		}
		/// <summary>
		/// Holds metadata for the Orientation property.
		/// </summary>
		public static PropertyModel OrientationProperty {
			get { return new PropertyModel(Type, "Orientation", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The orientation of the child element layout.")); }
		}
		/// <summary>
		/// Holds metadata for the Value property.
		/// </summary>
		public static PropertyModel ValueProperty {
			get { return new PropertyModel(Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The rating value currently presented by the control, if any.")); }
		}
		
		/// <summary>
		/// Sets the <see cref="System.Type"/> to use for the underlying platform model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Holds type identification data for this type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/editors", @"Rating");
		
		/// <summary>
		/// Holds attribute data for this type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// Even the Rating control itself is hidden from the toolbox. Returning a new array on
			// each read keeps callers from changing the shared result.
			get { return new Attribute[] { new ToolboxBrowsableAttribute(false) }; }
		}
		
		#endregion

		#endregion

		#region Protected Members

		/// <summary>
		/// Initializes a new instance of the <see cref="RatingModel"/> class.
		/// </summary>
		protected RatingModel(ModelItem item)
			: base(item) {
		}
		
		#endregion

	}
}
