using QuaneniaSoftware.Products.Windows.Design.Models;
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
	/// Represents a Design-Time model for the <see cref="RadialHuePicker"/> class.
	/// </summary>
	public partial class RadialHuePickerModel : ContentControlModel {

		#region Public Members

		/// <summary>
		/// Returns a model object for the provided model item.
		/// </summary>
		/// <returns>A model.</returns>
		public static RadialHuePickerModel For(ModelItem item) {
			// This model derives from ContentControlModel rather than PickerBaseModel; the lambda
			// is the only path to the protected constructor.
			return For(item, i => new RadialHuePickerModel(i));
		}

		#region Metadata

		/// <summary>
		/// Holds metadata for the Hue property.
		/// </summary>
		public static PropertyModel HueProperty {
			// The hue range appears only in the description text; this metadata does not enforce
			// it.
			get { return new PropertyModel(Type, "Hue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The HSB hue component (0 - 359.00) of the color.")); }
		}
		/// <summary>
		/// Holds metadata for the Radius property.
		/// </summary>
		public static PropertyModel RadiusProperty {
			// Both properties share the common category and appear in one group in the property
			// grid.
			get { return new PropertyModel(Type, "Radius", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ring's outer radius.")); }
		}
		
		/// <summary>
		/// Sets the <see cref="System.Type"/> to use for the underlying platform model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Holds type identification data for this type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/editors", @"RadialHuePicker");
		
		#endregion

		#endregion

		#region Protected Members

		/// <summary>
		/// Initializes a new instance of the <see cref="RadialHuePickerModel"/> class.
		/// </summary>
		protected RadialHuePickerModel(ModelItem item)
			: base(item) {
		}
		
		#endregion

	}
}
