namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using System.ComponentModel;
	using QuaneniaSoftware.Products.Editors;
	using QuaneniaSoftware.Products.Editors.Wpf;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents a <see cref="SinglePicker"/>.
	/// </summary>
	public class SinglePickerModel : RadialSliderPickerBaseModel
	{
		
		/// <summary>Initializes a new instance of the <see cref="SinglePickerModel" /> class.</summary>
		/// <param name="item"></param>
		protected SinglePickerModel(ModelItem? item)
			: base(item)
		{
		}

		/// <summary>
		/// Specifies the Maximum property.
		/// </summary>
		public static PropertyModel MaximumProperty
		{
			get
			{
				// These entries share names and descriptions with SingleEditBoxModel but are bound
				// to the SinglePicker Type, so the designer treats them as separate. Each read
				// builds a new PropertyModel.
				return new PropertyModel(
					Type,
					"Maximum",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The highest possible value.")
				);
			}
		}

		/// <summary>
		/// Specifies the Minimum property.
		/// </summary>
		public static PropertyModel MinimumProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Minimum",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The lowest possible value.")
				);
			}
		}

		/// <summary>
		/// Specifies the RoundingDecimalPlace property.
		/// </summary>
		public static PropertyModel RoundingDecimalPlaceProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"RoundingDecimalPlace",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The rounding decimal place.")
				);
			}
		}

		/// <summary>
		/// Specifies the SmallChange property.
		/// </summary>
		public static PropertyModel SmallChangeProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"SmallChange",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The small change value.")
				);
			}
		}

		/// <summary>
		/// Specifies the Value property.
		/// </summary>
		public static PropertyModel ValueProperty
		{
			get
			{
				// Unlike the edit box, this description does not say "committed". The two Value
				// entries are separate, so changing one does not change the other.
				return new PropertyModel(
					Type,
					"Value",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The value of the control.")
				);
			}
		}

		/// <summary>
		/// Returns an instance of the <see cref="SinglePickerModel"/> associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for which to return an instance.</param>
		/// <returns>The instance of <see cref="SinglePickerModel"/> associated with the <see cref="ModelItem"/>.</returns>
		public static SinglePickerModel For(ModelItem item)
		{
			// The factory lambda lets the base lookup create a SinglePickerModel. The constructor
			// is protected, so instances come only through here or a subclass.
			return For(
				item,
				(i) => new SinglePickerModel(i)
			);
		}

		/// <summary>
		/// Gets or sets the platform type.
		/// </summary>
		public static Type? PlatformType { get; set; }

		/// <summary>
		/// Gets the model type of the <see cref="SinglePickerModel"/>.
		/// </summary>
#pragma warning disable CS0618
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "SinglePicker");
#pragma warning restore
	}
}
