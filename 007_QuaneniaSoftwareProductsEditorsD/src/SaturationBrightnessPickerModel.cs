using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;


namespace QuaneniaSoftware.Products.Editors.Design.Models {

	/// <summary>
	/// Represents a design-time model for a <c>SaturationBrightnessPicker</c>.
	/// </summary>
	public class SaturationBrightnessPickerModel : ControlModel {
		/// <summary>
		/// Initializes a new instance using the <c>ModelItem</c>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem" /> the model is created from.</param>
		protected SaturationBrightnessPickerModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the dependency property model for the Brightness property.
		/// </summary>
		public static PropertyModel BrightnessProperty => new PropertyModel(Type, "Brightness", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The HSB brightness component (0 - 1.0) of the color."));

		/// <summary>
		/// Gets the dependency property model for the Hue property.
		/// </summary>
		public static PropertyModel HueProperty => new PropertyModel(Type, "Hue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The HSB hue component (0 - 359.00) of the color."));

		/// <summary>
		/// Gets the dependency property model for the Saturation property.
		/// </summary>
		public static PropertyModel SaturationProperty => new PropertyModel(Type, "Saturation", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The HSB saturation component (0 - 1.0) of the color."));


		/// <summary>
		/// Gets the <see cref="SaturationBrightnessPickerModel" /> instance attached to the specified <see cref="ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem" /> instance from where to retrieve the model object.</param>
		/// <returns>The model object attached to the <see cref="ModelItem" />.</returns>
		public static SaturationBrightnessPickerModel For(ModelItem item) => For(item, i => new SaturationBrightnessPickerModel(i));


		/// <summary>
		/// Gets or sets the <c>Type</c> instance that references the underlying platform representation of this <c>SaturationBrightnessPickerModel</c>.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the <c>TypeIdentifier</c> instance that references this <c>SaturationBrightnessPickerModel</c>.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "SaturationBrightnessPicker");
	}
}
