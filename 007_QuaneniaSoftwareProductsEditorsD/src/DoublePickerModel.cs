using System.ComponentModel;

namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>Represents a design-time interactor for the <see cref="DoublePicker"/> control.</summary>
	public class DoublePickerModel : RadialSliderPickerBaseModel
	{
		// Type
		/// <summary>Identifies the Type represented by this class.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "DoublePicker");

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.Maximum"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.Maximum"/> property.</value>
		public static PropertyModel MaximumProperty => new PropertyModel(Type, "Maximum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.Minimum"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.Minimum"/> property.</value>
		public static PropertyModel MinimumProperty => new PropertyModel(Type, "Minimum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.RoundingDecimalPlace"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.RoundingDecimalPlace"/> property.</value>
		public static PropertyModel RoundingDecimalPlaceProperty => new PropertyModel(Type, "RoundingDecimalPlace", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The rounding decimal place.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.SmallChange"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.SmallChange"/> property.</value>
		public static PropertyModel SmallChangeProperty => new PropertyModel(Type, "SmallChange", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.Value"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="DoublePicker.Value"/> property.</value>
		public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control.") });
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DoublePickerModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to attach this instance to.</param>
		protected DoublePickerModel(ModelItem item)
			: base(item) 
		{
		}
		
		/// <summary>
		/// Returns an appropriate <see cref="DoublePickerModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>An appropriate <see cref="DoublePickerModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static DoublePickerModel For(ModelItem item) {
			// The constructor is protected, so the generic helper cannot create a
			// DoublePickerModel on its own. This lambda is written inside the class, where that
			// constructor can be reached, and builds the instance for it. The type argument and
			// the lambda must name the same class. Otherwise the helper is asked for one type and
			// handed another.
			return For<DoublePickerModel>(item, i => new DoublePickerModel(i));
		}

		/// <summary>Gets or sets the platform type.</summary>
		/// <value>The platform type.</value>
		public static new Type PlatformType { get; set; }
	}
}
