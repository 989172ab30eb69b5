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
	/// Represents a Design-Time model for the <see cref="SaturationBrightnessSquare"/> class.
	/// </summary>
	public partial class SaturationBrightnessSquareModel : ControlModel {

		#region Public Members

		/// <summary>
		/// Returns a model object for the provided model item.
		/// </summary>
		/// <returns>A model.</returns>
		public static SaturationBrightnessSquareModel For(ModelItem item) {
			// The constructor is protected, so this lambda is the only way to build the model.
			return For(item, i => new SaturationBrightnessSquareModel(i));
		}

		#region Metadata

		/// <summary>
		/// Holds metadata for the Hue property.
		/// </summary>
		public static PropertyModel HueProperty {
			// Hue is the only property this model describes. A new PropertyModel is created on
			// every read, and the name string must match the control property exactly.
			get { return new PropertyModel(Type, "Hue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The base color hue.")); }
		}
		
		/// <summary>
		/// Sets the <see cref="System.Type"/> to use for the underlying platform model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Holds type identification data for this type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/editors", @"SaturationBrightnessSquare");
		
		/// <summary>
		/// Holds attribute data for this type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// Returning a new array on each read is why the CA1819 suppression holds. The false
			// ToolboxBrowsable flag only hides the square from the toolbox; it can still be
			// written in XAML.
			get { return new Attribute[] { new ToolboxBrowsableAttribute(false) }; }
		}
		
		#endregion

		#endregion

		#region Protected Members

		/// <summary>
		/// Initializes a new instance of the <see cref="SaturationBrightnessSquareModel"/> class.
		/// </summary>
		protected SaturationBrightnessSquareModel(ModelItem item)
			: base(item) {
		}
		
		#endregion

	}
}
