using System.ComponentModel;

namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>Represents a design-time interactor for the <see cref="EnumPicker"/> control.</summary>
	public class EnumPickerModel : PickerBaseModel
	{
		// Type
		/// <summary>Identifies the Type represented by this class.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "EnumPicker");

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.EnumSortComparer"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.EnumSortComparer"/> property.</value>
		public static PropertyModel EnumSortComparerProperty => new PropertyModel(Type, "EnumSortComparer", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The IComparer used to sort the enumeration values.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.EnumType"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.EnumType"/> property.</value>
		public static PropertyModel EnumTypeProperty => new PropertyModel(Type, "EnumType", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The enumeration type.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.IsOnPopup"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.IsOnPopup"/> property.</value>
		public static PropertyModel IsOnPopupProperty => new PropertyModel(Type, "IsOnPopup", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control is being used on a popup, which affects how value changes are handled.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.UseDisplayAttributes"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.UseDisplayAttributes"/> property.</value>
		public static PropertyModel UseDisplayAttributesProperty => new PropertyModel(Type, "UseDisplayAttributes", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether enumeration values should be displayed using an associated DisplayAttribute, if any.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.Value"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumPicker.Value"/> property.</value>
		public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The current enumeration value.") });
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EnumPickerModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to attach this instance to.</param>
		protected EnumPickerModel(ModelItem item)
			: base(item) 
		{
		}
		
		/// <summary>
		/// Returns an appropriate <see cref="EnumPickerModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>An appropriate <see cref="EnumPickerModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static EnumPickerModel For(ModelItem item) {
			// The protected constructor is reachable only from inside EnumPickerModel, so the
			// instance is created by this lambda on the helper's behalf. The helper is passed the
			// factory and the target type together, and both must name this class. Here the
			// current enumeration value is exposed through ValueProperty. The list box model
			// exposes it through EnumValueProperty instead, so the matching member name differs
			// between the two models.
			return For<EnumPickerModel>(item, i => new EnumPickerModel(i));
		}

		/// <summary>Gets or sets the platform type.</summary>
		/// <value>The platform type.</value>
		public static new Type PlatformType { get; set; }
	}
}
