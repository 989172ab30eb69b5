namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	
	/// <summary>Represents an <see cref="Int32Picker"/> in the Visual Studio design-time environment.</summary>
	/// <remarks><para>WPF Compatibility: <img src="/images/WPFCompatible.png" /></para></remarks>
	public class Int32PickerModel : RadialSliderPickerBaseModel
	{
		/// <summary>Gets the <see cref="TypeIdentifier"/> for the <see cref="Int32PickerModel"/>.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Int32Picker");

		/// <summary>Initializes a new instance of the <see cref="Int32PickerModel"/> class.</summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected Int32PickerModel(ModelItem item)
			: base(item)
		{
		}

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32Picker.Maximum"/> property.</summary>
		public static PropertyModel MaximumProperty { get { return new PropertyModel(Type, "Maximum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32Picker.Minimum"/> property.</summary>
		public static PropertyModel MinimumProperty { get { return new PropertyModel(Type, "Minimum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32Picker.SmallChange"/> property.</summary>
		public static PropertyModel SmallChangeProperty { get { return new PropertyModel(Type, "SmallChange", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32Picker.Value"/> property.</summary>
		public static PropertyModel ValueProperty { get { return new PropertyModel(Type, "Value", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control.") }); } }

		/// <summary>Gets a <see cref="Int32PickerModel"/> based on the specified <see cref="ModelItem"/>.</summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="Int32PickerModel"/> object.</returns>
		public static new Int32PickerModel For(ModelItem item)
		{
			// The factory lambda is the only path shown here to the protected constructor, since
			// ModelBase is not a subclass and cannot call it directly. The `new` hides the For
			// inherited from RadialSliderPickerBaseModel. Callers that want an Int32PickerModel
			// must call it through this class, because static members are bound by the type named
			// in the call.
			return ModelBase.For<Int32PickerModel>(item, i => new Int32PickerModel(i));
		}

		/// <summary>Gets the associated instance type.</summary>
		public static Type PlatformType { get; set; }
	}
}
