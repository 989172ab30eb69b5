using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents a design-time model of a <c>RibbonTabItem</c> control.
	/// </summary>
	public class RibbonTabItemModel : ItemsControlModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonTabItemModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonTabItemModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>ContextualTabGroup</c> property.
		/// </summary>
		public static PropertyModel ContextualTabGroupProperty {
			// Each getter builds a fresh PropertyModel under the shared common category.
			// ContextualTabGroup is the owning group object, while ContextualTabGroupKey below is
			// the string that links a tab to a group. The two descriptions keep that split.
			get { return new PropertyModel(Type, "ContextualTabGroup", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the RibbonContextualTabGroup that owns this tab, if this is a contextual tab.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>ContextualTabGroupKey</c> property.
		/// </summary>
		public static PropertyModel ContextualTabGroupKeyProperty {
			get { return new PropertyModel(Type, "ContextualTabGroupKey", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string key of the related contextual tab group, if this should be a contextual tab.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>ControlVariants</c> property.
		/// </summary>
		public static PropertyModel ControlVariantsProperty {
			// Per their descriptions, ControlVariants applies only in Simplified layout mode and
			// GroupVariants only in Classic mode. Edit the two entries together so the mode names
			// stay paired.
			get { return new PropertyModel(Type, "ControlVariants", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the collection of variant size transitions to apply to all controls within the tab when the ribbon is in Simplified layout mode.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>GroupLabelMode</c> property.
		/// </summary>
		public static PropertyModel GroupLabelModeProperty {
			get { return new PropertyModel(Type, "GroupLabelMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the RibbonGroupLabelMode that specifies when a RibbonGroup is labeled.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>GroupVariants</c> property.
		/// </summary>
		public static PropertyModel GroupVariantsProperty {
			get { return new PropertyModel(Type, "GroupVariants", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the collection of variant size transitions to apply to all groups within the tab when the ribbon is in Classic layout mode.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>HeaderToolTip</c> property.
		/// </summary>
		public static PropertyModel HeaderToolTipProperty {
			get { return new PropertyModel(Type, "HeaderToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the tooltip for the tab header.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsFirstTabInContextualTabGroup</c> property.
		/// </summary>
		public static PropertyModel IsFirstTabInContextualTabGroupProperty {
			// "RibbonTabItem.ContextualTabGroup" is plain text inside the description, so a rename
			// of that property is not tracked here. The same applies to the last-tab entry below.
			get { return new PropertyModel(Type, "IsFirstTabInContextualTabGroup", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether this is the first tab in a RibbonTabItem.ContextualTabGroup.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsLastTabInContextualTabGroup</c> property.
		/// </summary>
		public static PropertyModel IsLastTabInContextualTabGroupProperty {
			get { return new PropertyModel(Type, "IsLastTabInContextualTabGroup", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether this is the last tab in a RibbonTabItem.ContextualTabGroup.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsOverflowButtonVisible</c> property.
		/// </summary>
		public static PropertyModel IsOverflowButtonVisibleProperty {
			get { return new PropertyModel(Type, "IsOverflowButtonVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the overflow button is visible.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsSelected</c> property.
		/// </summary>
		public static PropertyModel IsSelectedProperty {
			get { return new PropertyModel(Type, "IsSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the tab is currently selected.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Key</c> property.
		/// </summary>
		public static PropertyModel KeyProperty {
			// The description says the key uniquely identifies the control. Nothing in this model
			// checks that uniqueness.
			get { return new PropertyModel(Type, "Key", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>KeyTipText</c> property.
		/// </summary>
		public static PropertyModel KeyTipTextProperty {
			get { return new PropertyModel(Type, "KeyTipText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the key tip text used to access the control.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Label</c> property.
		/// </summary>
		public static PropertyModel LabelProperty {
			get { return new PropertyModel(Type, "Label", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>LayoutMode</c> property.
		/// </summary>
		public static PropertyModel LayoutModeProperty {
			// RibbonLayoutMode is named only in the description text, so a rename of that type is
			// not caught here.
			get { return new PropertyModel(Type, "LayoutMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a RibbonLayoutMode indicating the layout mode in use.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>OverflowButtonToolTip</c> property.
		/// </summary>
		public static PropertyModel OverflowButtonToolTipProperty {
			get { return new PropertyModel(Type, "OverflowButtonToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the tooltip for the overflow button.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Title</c> property.
		/// </summary>
		public static PropertyModel TitleProperty {
			// Per the description, Title can override Label in screen tips and customization UI.
			// Keep both entries consistent if either property is renamed.
			get { return new PropertyModel(Type, "Title", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string title, which can override the RibbonTabItem.Label when displayed in screen tips and customization UI.")); }
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>UserInterfaceDensity</c> property.
		/// </summary>
		public static PropertyModel UserInterfaceDensityProperty {
			// This description matches the UserInterfaceDensity entry on StandaloneToolBarModel
			// word for word. Keep the two texts in step.
			get { return new PropertyModel(Type, "UserInterfaceDensity", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")); }
		}

		/// <summary>
		/// Gets the <see cref="TypeIdentifier"/> for the associated platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonTabItem");

		/// <summary>
		/// Gets an instance of the model associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The item to make a model of.</param>
		/// <returns>A <see cref="RibbonTabItemModel"/> instance that models <c>RibbonTabItem</c>.</returns>
		public static RibbonTabItemModel For(ModelItem item) {
			// The lambda hands the protected constructor to the base helper For<T>. From outside
			// the class hierarchy, this method is the way to get a model of this type.
			return For<RibbonTabItemModel>(item, i => new RibbonTabItemModel(i));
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
			// A fresh array is returned on each read, so no caller can alter a shared copy, which
			// is why the array-return warning is suppressed. False keeps RibbonTabItem out of the
			// designer toolbox.
			get { return new Attribute[] {
				new ToolboxBrowsableAttribute(false),
			}; }
		}

	}

}
