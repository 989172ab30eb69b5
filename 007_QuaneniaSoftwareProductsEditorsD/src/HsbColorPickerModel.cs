namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	#region Imports

	using System;
	using System.ComponentModel;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	#endregion
	
	/// <summary>
	/// Represents a model for the HsbColorPicker control.
	/// </summary>
	public class HsbColorPickerModel : PickerBaseModel
	{
		/// <summary>
		/// The <see cref="TypeIdentifier"/> associated with <see cref="HsbColorPicker"/>.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "HsbColorPicker");

		/// <summary>
		/// Initializes a new instance of the <see cref="HsbColorPickerModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> with which the new instance is associated.</param>
		protected HsbColorPickerModel(ModelItem item)
			: base(item)
		{
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>A</c> property.
		/// </summary>
		public static PropertyModel AProperty
		{
			get
			{
				// The name is resolved against HsbColorPicker's own Type, not PickerBaseModel's.
				// This keeps these entries specific to this control.
				return new PropertyModel(
					Type,
					"A",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The alpha transparency component of the color."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Brightness</c> property.
		/// </summary>
		public static PropertyModel BrightnessProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Brightness",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The HSB brightness component (0 - 1.0) of the color."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>ComparisonValue</c> property.
		/// </summary>
		public static PropertyModel ComparisonValueProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"ComparisonValue",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The comparison color."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Hue</c> property.
		/// </summary>
		public static PropertyModel HueProperty
		{
			get
			{
				// The description carries the range shown to designers. Hue runs from 0 to 359.00,
				// while Saturation and Brightness run from 0 to 1.0. Keep these strings in step
				// with each other and with the control if its ranges change.
				return new PropertyModel(
					Type,
					"Hue",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The HSB hue component (0 - 359.00) of the color."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsComparisonValueVisible</c> property.
		/// </summary>
		public static PropertyModel IsComparisonValueVisibleProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsComparisonValueVisible",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the comparison value is visible."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Saturation</c> property.
		/// </summary>
		public static PropertyModel SaturationProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Saturation",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The HSB saturation component (0 - 1.0) of the color."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="HsbColorPickerModel"/> corresponding to the specific <see cref="ModelItem"/>,
		/// and creates a new instance if it does not already exist.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> with which the specific instance is associated.</param>
		public static new HsbColorPickerModel For(ModelItem item)
		{
			// The lambda is needed because the constructor is protected. Declaring For with new
			// hides the base For. Only calls made through HsbColorPickerModel get this typed
			// result.
			return For<HsbColorPickerModel>(item, (i) => new HsbColorPickerModel(i));
		}

		/// <summary>
		/// Gets or sets the <see cref="HsbColorPicker"/> platform type.
		/// </summary>
		public static new Type PlatformType { get; set; }
	}
}
