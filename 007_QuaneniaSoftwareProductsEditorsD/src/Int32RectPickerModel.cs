namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	
	/// <summary>Represents an <see cref="Int32RectPicker"/> in the Visual Studio design-time environment.</summary>
	/// <remarks><para>WPF Compatibility: <img src="/images/WPFCompatible.png" /></para></remarks>
	public class Int32RectPickerModel : PickerBaseModel
	{
		/// <summary>Gets the <see cref="TypeIdentifier"/> for the <see cref="Int32RectPickerModel"/>.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Int32RectPicker");

		/// <summary>Initializes a new instance of the <see cref="Int32RectPickerModel"/> class.</summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected Int32RectPickerModel(ModelItem item)
			: base(item)
		{
		}

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectPicker.Maximum"/> property.</summary>
		public static PropertyModel MaximumProperty { get { return new PropertyModel(Type, "Maximum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectPicker.Minimum"/> property.</summary>
		public static PropertyModel MinimumProperty { get { return new PropertyModel(Type, "Minimum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectPicker.SmallChange"/> property.</summary>
		public static PropertyModel SmallChangeProperty { get { return new PropertyModel(Type, "SmallChange", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectPicker.Value"/> property.</summary>
		public static PropertyModel ValueProperty { get { return new PropertyModel(Type, "Value", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value of the control.") }); } }

		/// <summary>Gets a <see cref="Int32RectPickerModel"/> based on the specified <see cref="ModelItem"/>.</summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="Int32RectPickerModel"/> object.</returns>
		public static new Int32RectPickerModel For(ModelItem item)
		{
			// The lambda supplies the protected constructor to ModelBase, which could not call it
			// otherwise. The `new` hides PickerBaseModel's static For. Static calls bind to the
			// class named at the call site, so an Int32RectPickerModel comes only from calling
			// this method.
			return ModelBase.For<Int32RectPickerModel>(item, i => new Int32RectPickerModel(i));
		}

		/// <summary>Gets the associated instance type.</summary>
		public static Type PlatformType { get; set; }
	}
}
