using System.ComponentModel;

namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>Represents a design-time interactor for the <see cref="EnumListBox"/> control.</summary>
	public class EnumListBoxModel : ListBoxModel
	{
		// Type
		/// <summary>Identifies the Type represented by this class.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "EnumListBox");
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.EnumSortComparer"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.EnumSortComparer"/> property.</value>
		public static PropertyModel EnumSortComparerProperty => new PropertyModel(Type, "EnumSortComparer", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The IComparer used to sort the enumeration values.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.EnumType"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.EnumType"/> property.</value>
		public static PropertyModel EnumTypeProperty => new PropertyModel(Type, "EnumType", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The enumeration type.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.EnumValue"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.EnumValue"/> property.</value>
		public static PropertyModel EnumValueProperty => new PropertyModel(Type, "EnumValue", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The current enumeration value.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.IsOnPopup"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.IsOnPopup"/> property.</value>
		public static PropertyModel IsOnPopupProperty => new PropertyModel(Type, "IsOnPopup", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control is being used on a popup, which affects how value changes are handled.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.UseDisplayAttributes"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumListBox.UseDisplayAttributes"/> property.</value>
		public static PropertyModel UseDisplayAttributesProperty => new PropertyModel(Type, "UseDisplayAttributes", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether enumeration values should be displayed using an associated DisplayAttribute, if any.") });
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EnumListBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to attach this instance to.</param>
		protected EnumListBoxModel(ModelItem item)
			: base(item) 
		{
		}
		
		/// <summary>
		/// Returns an appropriate <see cref="EnumListBoxModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>An appropriate <see cref="EnumListBoxModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static EnumListBoxModel For(ModelItem item) {
			// As in the other models, the protected constructor is reached only through this
			// lambda, and the helper is given the factory rather than calling the constructor
			// itself. The type argument must match the class the lambda builds. The property
			// members above are expression-bodied, so each read yields a new PropertyModel and
			// attribute array. EnumValueProperty and IsOnPopupProperty appear here but not on the
			// edit box model.
			return For<EnumListBoxModel>(item, i => new EnumListBoxModel(i));
		}

		/// <summary>Gets or sets the platform type.</summary>
		/// <value>The platform type.</value>
		public static new Type PlatformType { get; set; }
	}
}
