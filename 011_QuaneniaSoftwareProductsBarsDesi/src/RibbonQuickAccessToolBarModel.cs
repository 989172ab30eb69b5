using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents a design-time model of a <c>RibbonQuickAccessToolBar</c> control.
	/// </summary>
	public class RibbonQuickAccessToolBarModel : ItemsControlModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonQuickAccessToolBarModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonQuickAccessToolBarModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>AllowLabels</c> property.
		/// </summary>
		public static PropertyModel AllowLabelsProperty {
			// Every getter in this class builds a new PropertyModel on each read, so two reads
			// never return the same instance. All of them use CommonPropertiesCategoryName, which
			// puts every property in one shared category.
			get { return new PropertyModel(Type, "AllowLabels", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to allow labels on the items in the quick-access toolbar.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>CommonItems</c> property.
		/// </summary>
		public static PropertyModel CommonItemsProperty {
			// The property name is passed as a plain string. Renaming the property on the control
			// is not caught at compile time, so this entry has to be edited to match.
			get { return new PropertyModel(Type, "CommonItems", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the collection of common items that are available to be quickly added or removed from the Customize button.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>CustomizeButtonKeyTipText</c> property.
		/// </summary>
		public static PropertyModel CustomizeButtonKeyTipTextProperty {
			get { return new PropertyModel(Type, "CustomizeButtonKeyTipText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Customize button's key tip text.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>CustomizeButtonToolTip</c> property.
		/// </summary>
		public static PropertyModel CustomizeButtonToolTipProperty {
			get { return new PropertyModel(Type, "CustomizeButtonToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Customize button's tooltip.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsCustomizeButtonVisible</c> property.
		/// </summary>
		public static PropertyModel IsCustomizeButtonVisibleProperty {
			get { return new PropertyModel(Type, "IsCustomizeButtonVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the Customize button is visible.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsInWindowTitleBar</c> property.
		/// </summary>
		public static PropertyModel IsInWindowTitleBarProperty {
			// IsInWindowTitleBar, like IsOverflowed below, is described with "Gets" only. That
			// marks it as state the control reports, unlike the "Gets or sets" entries around it.
			get { return new PropertyModel(Type, "IsInWindowTitleBar", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the QAT is in the window's title bar.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsOverflowed</c> property.
		/// </summary>
		public static PropertyModel IsOverflowedProperty {
			get { return new PropertyModel(Type, "IsOverflowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the control currently has overflowed items.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>KeyTipTextPrefix</c> property.
		/// </summary>
		public static PropertyModel KeyTipTextPrefixProperty {
			get { return new PropertyModel(Type, "KeyTipTextPrefix", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the optional text to prefix the numbers used for QAT item key tip text.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Location</c> property.
		/// </summary>
		public static PropertyModel LocationProperty {
			// RibbonQuickAccessToolBarLocation appears here only inside the description text, so
			// renaming that type leaves this text stale.
			get { return new PropertyModel(Type, "Location", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a RibbonQuickAccessToolBarLocation that indicates the current location of the quick-access toolbar.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>OverflowButtonKeyTipText</c> property.
		/// </summary>
		public static PropertyModel OverflowButtonKeyTipTextProperty {
			// The Overflow and Customize buttons each have a key tip text and tooltip pair. Add
			// any new button entry in the same shape so the property grid lists them alike.
			get { return new PropertyModel(Type, "OverflowButtonKeyTipText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Overflow button's key tip text.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>OverflowButtonToolTip</c> property.
		/// </summary>
		public static PropertyModel OverflowButtonToolTipProperty {
			get { return new PropertyModel(Type, "OverflowButtonToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Overflow button's tooltip.")); }
		}

		/// <summary>
		/// Gets the <see cref="TypeIdentifier"/> for the associated platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonQuickAccessToolBar");

		/// <summary>
		/// Gets an instance of the model associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The item to make a model of.</param>
		/// <returns>A <see cref="RibbonQuickAccessToolBarModel"/> instance that models <c>RibbonQuickAccessToolBar</c>.</returns>
		public static RibbonQuickAccessToolBarModel For(ModelItem item) {
			// The lambda lets the shared base helper For<T> call the protected constructor. From
			// outside the class hierarchy, this method is the route to a model of this type.
			return For<RibbonQuickAccessToolBarModel>(item, i => new RibbonQuickAccessToolBarModel(i));
		}
		
		/// <summary>
		/// Gets or sets the underlying <see cref="Type"/> of control being modeled.
		/// </summary>
		/// <value>The underlying <see cref="Type"/>.</value>
		/// <remarks>
		/// Use this property when the underlying <see cref="Type"/> of the element being modelled is different than the <see cref="ModelBase.Type"/>.
		/// For example, if the element being modelled is derived from a platform type that they may have changed the meaning of some properties on but
		/// they may still want similarly named properties in the <see cref="ModelBase"/> derived classes to be available and meaningful.
		/// </remarks>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the optional additional attributes that apply to the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A new array is built on every read, so a caller that changes it cannot affect any
			// later read; that is why the array-return warning is suppressed. False keeps the
			// control out of the designer toolbox.
			get { return new Attribute[] {
				new ToolboxBrowsableAttribute(false),
			}; }
		}

	}

}
