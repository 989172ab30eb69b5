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
	/// Represents a model for the Int16Picker control.
	/// </summary>
	public class Int16PickerModel : RadialSliderPickerBaseModel
	{
		/// <summary>
		/// The <see cref="TypeIdentifier"/> associated with <see cref="Int16Picker"/>.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Int16Picker");

		/// <summary>
		/// Initializes a new instance of the <see cref="Int16PickerModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> with which the new instance is associated.</param>
		protected Int16PickerModel(ModelItem item)
			: base(item)
		{
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Maximum</c> property.
		/// </summary>
		public static PropertyModel MaximumProperty
		{
			get
			{
				// Maximum, Minimum and SmallChange are declared on Int16Picker's own Type. They
				// are separate from Int16EditBoxModel's entries of the same names. This picker has
				// no LargeChange entry.
				return new PropertyModel(
					Type,
					"Maximum",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The highest possible value."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Minimum</c> property.
		/// </summary>
		public static PropertyModel MinimumProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Minimum",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The lowest possible value."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>SmallChange</c> property.
		/// </summary>
		public static PropertyModel SmallChangeProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"SmallChange",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The small change value."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Value</c> property.
		/// </summary>
		public static PropertyModel ValueProperty
		{
			get
			{
				// The description is "The value of the control", without the "committed" wording
				// used by the edit box models.
				return new PropertyModel(
					Type,
					"Value",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The value of the control."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="Int16PickerModel"/> corresponding to the specific <see cref="ModelItem"/>,
		/// and creates a new instance if it does not already exist.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> with which the specific instance is associated.</param>
		public static new Int16PickerModel For(ModelItem item)
		{
			// The constructor is protected, so For supplies it to the base For<T> through a
			// lambda. Declaring For with new hides the base version for callers typed as
			// Int16PickerModel.
			return For<Int16PickerModel>(item, (i) => new Int16PickerModel(i));
		}

		/// <summary>
		/// Gets or sets the <see cref="Int16Picker"/> platform type.
		/// </summary>
		public static new Type PlatformType { get; set; }
	}
}
