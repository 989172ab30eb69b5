using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Bars;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System.Windows.Input;
namespace QuaneniaSoftware.Products.Bars.Design.Models {
    
    /// <summary>
    /// Design-time wrapper around a ModelItem that stands for a Ribbon, plus static metadata about
    /// the Ribbon type itself. The static members need no instance. Because the constructor is
    /// protected, code outside this class and its subclasses gets instances only from For.
    /// </summary>
    public class RibbonModel : SelectorModel {
        
        /// <summary>
        /// The type indentifier for the <see cref="Ribbon"/> control.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA2211:NonConstantFieldsShouldNotBeVisible", Justification="Used by design-time")]
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "Ribbon");
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonModel"/> class.
        /// </summary>
        /// <param name="item">
        /// A <see cref="ModelItem"/> instance representing a
        /// <see cref="Ribbon"/> instance.
        /// </param>
        protected RibbonModel(ModelItem item) : base(item) {
        }
        
        /// <summary>
        /// Gets or sets the platform type of the control.
        /// </summary>
        public static System.Type PlatformType { get; set; }
        
        /// <summary>
        /// Gets the attributes applied to the control type.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public static System.Attribute[] TypeAttributes {
            // Each read allocates a new array holding new attribute objects. A caller that edits
            // the returned array cannot change what the next caller receives.
            get {
                // A true ToolboxBrowsableAttribute lists Ribbon in the designer toolbox, while
                // RibbonMultiRowControlGroupModel passes false to keep its control out. This is
                // the only type-level attribute supplied for Ribbon.
                return new System.Attribute[] {
                    new ToolboxBrowsableAttribute(true)};
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.AreTabsVisibleProperty"/>.
        /// </summary>
        public static PropertyModel AreTabsVisibleProperty {
            // Every property getter in this class builds a new PropertyModel and a new attribute
            // array on each read instead of caching one. Two reads of the same property therefore
            // return distinct objects.
            get {
                // The second argument must match the control's CLR property name exactly, here
                // "AreTabsVisible" for AreTabsVisibleProperty, and it is tied to the Ribbon
                // identifier through the static Type field. Nothing in this class checks the
                // string against the control. Renaming a property on Ribbon, or changing the
                // namespace or name in Type, means editing the entries here by hand.
                return new PropertyModel(Type, "AreTabsVisible", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether tabs are visible above the ribbon\'s main content area.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.CanChangeLayoutModeProperty"/>.
        /// </summary>
        public static PropertyModel CanChangeLayoutModeProperty {
            get {
                // Every entry in this class uses the same CommonPropertiesCategoryName category.
                // Layout, footer, backstage and quick-access properties therefore all appear under
                // one heading in a categorized property grid.
                return new PropertyModel(Type, "CanChangeLayoutMode", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether the end user can change the layout mode.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.ClearFooterCommandProperty"/>.
        /// </summary>
        public static PropertyModel ClearFooterCommandProperty {
            get {
                return new PropertyModel(Type, "ClearFooterCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets a command that, when invoked, will clear the footer.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.CloneServiceProperty"/>.
        /// </summary>
        public static PropertyModel CloneServiceProperty {
            get {
                return new PropertyModel(Type, "CloneService", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the service used to clone objects.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.CollapseThresholdSizeProperty"/>.
        /// </summary>
        public static PropertyModel CollapseThresholdSizeProperty {
            get {
                // Long descriptions are split across adjacent string literals joined with +. C#
                // folds constant concatenation at compile time, so the split point has no effect
                // on the text shown. For example, "...sized smaller" + " than the threshold."
                // yields one sentence with a single space.
                return new PropertyModel(Type, "CollapseThresholdSize", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the threshold Size that triggers a ribbon collapse if the ribbon is sized smaller" +
                        " than the threshold.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.ContextualTabGroupsProperty"/>.
        /// </summary>
        public static PropertyModel ContextualTabGroupsProperty {
            get {
                return new PropertyModel(Type, "ContextualTabGroups", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the collection of optional contextual tab groups within the ribbon.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.CornerRadiusProperty"/>.
        /// </summary>
        public static PropertyModel CornerRadiusProperty {
            get {
                return new PropertyModel(Type, "CornerRadius", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the corner radius of the control\'s border.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.FooterContentProperty"/>.
        /// </summary>
        public static PropertyModel FooterContentProperty {
            get {
                return new PropertyModel(Type, "FooterContent", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the optional footer content.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.GroupLabelModeProperty"/>.
        /// </summary>
        public static PropertyModel GroupLabelModeProperty {
            get {
                return new PropertyModel(Type, "GroupLabelMode", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the RibbonGroupLabelMode that specifies when a RibbonGroup is labeled.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsAnimationEnabledProperty"/>.
        /// </summary>
        public static PropertyModel IsAnimationEnabledProperty {
            get {
                return new PropertyModel(Type, "IsAnimationEnabled", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether animation is enabled.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsCollapsedProperty"/>.
        /// </summary>
        public static PropertyModel IsCollapsedProperty {
            get {
                return new PropertyModel(Type, "IsCollapsed", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether the ribbon is currently collapsed.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsCollapsibleProperty"/>.
        /// </summary>
        public static PropertyModel IsCollapsibleProperty {
            get {
                // This description names Ribbon.CollapseThresholdSize only as plain text, which no
                // rename refactoring follows. If that property is renamed, update this text
                // together with the CollapseThresholdSizeProperty entry. The literal split inside
                // "width" is harmless because the pieces join into one constant.
                return new PropertyModel(Type, "IsCollapsible", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether the ribbon collapses when it becomes smaller than a minimum threshold w" +
                        "idth/height as specified by the Ribbon.CollapseThresholdSize property.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsContentContainerVisibleProperty"/>.
        /// </summary>
        public static PropertyModel IsContentContainerVisibleProperty {
            get {
                // Get-only wording in a description is text only. Like every entry here, this one
                // attaches just a category and a description, and no attribute in this class marks
                // a property read-only.
                return new PropertyModel(Type, "IsContentContainerVisible", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets whether the content container is visible.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsFooterSeparatorVisibleProperty"/>.
        /// </summary>
        public static PropertyModel IsFooterSeparatorVisibleProperty {
            get {
                return new PropertyModel(Type, "IsFooterSeparatorVisible", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets whether the footer separator is visible.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsFooterVisibleProperty"/>.
        /// </summary>
        public static PropertyModel IsFooterVisibleProperty {
            get {
                return new PropertyModel(Type, "IsFooterVisible", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets whether the footer is visible.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsOptionsButtonVisibleProperty"/>.
        /// </summary>
        public static PropertyModel IsOptionsButtonVisibleProperty {
            get {
                return new PropertyModel(Type, "IsOptionsButtonVisible", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether the options button is visible.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.ItemContainerTemplateSelectorProperty"/>.
        /// </summary>
        public static PropertyModel ItemContainerTemplateSelectorProperty {
            get {
                return new PropertyModel(Type, "ItemContainerTemplateSelector", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the ItemContainerTemplateSelector that creates UI controls for bar control view" +
                        " models.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.LayoutModeProperty"/>.
        /// </summary>
        public static PropertyModel LayoutModeProperty {
            get {
                return new PropertyModel(Type, "LayoutMode", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets a RibbonLayoutMode that indicates the current layout mode (Classic vs. Simplified" +
                        ").")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.OptionsButtonKeyTipTextProperty"/>.
        /// </summary>
        public static PropertyModel OptionsButtonKeyTipTextProperty {
            get {
                return new PropertyModel(Type, "OptionsButtonKeyTipText", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the key tip text for the options button.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.OptionsButtonLabelProperty"/>.
        /// </summary>
        public static PropertyModel OptionsButtonLabelProperty {
            get {
                return new PropertyModel(Type, "OptionsButtonLabel", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the text label for the options button.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.OptionsButtonToolTipProperty"/>.
        /// </summary>
        public static PropertyModel OptionsButtonToolTipProperty {
            get {
                return new PropertyModel(Type, "OptionsButtonToolTip", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the tooltip for the options button.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.SetLayoutModeCommandProperty"/>.
        /// </summary>
        public static PropertyModel SetLayoutModeCommandProperty {
            get {
                // This description names Ribbon.LayoutMode and RibbonLayoutMode as text. The other
                // Set...Command entries carry the same text coupling for UserInterfaceDensity,
                // IsMinimized, and the quick-access toolbar location and mode. Renaming any of
                // those properties or enums leaves the matching description out of step until it
                // is edited.
                return new PropertyModel(Type, "SetLayoutModeCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the ICommand to set the Ribbon.LayoutMode property to the RibbonLayoutMode command param" +
                        "eter value.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.SetUserInterfaceDensityCommandProperty"/>.
        /// </summary>
        public static PropertyModel SetUserInterfaceDensityCommandProperty {
            get {
                return new PropertyModel(Type, "SetUserInterfaceDensityCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the ICommand to set the Ribbon.UserInterfaceDensity property to the UserInterfaceDensity" +
                        " command parameter value.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.UserInterfaceDensityProperty"/>.
        /// </summary>
        public static PropertyModel UserInterfaceDensityProperty {
            get {
                // RibbonMultiRowControlGroupModel has an entry with the same name and the same
                // description. Each entry is keyed by its own type identifier, so they are
                // independent, and editing one text does not change the other.
                return new PropertyModel(Type, "UserInterfaceDensity", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear" +
                        ".")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.ApplicationButtonContentProperty"/>.
        /// </summary>
        public static PropertyModel ApplicationButtonContentProperty {
            get {
                // From here the entries come in Content and Style pairs for the application
                // button, backstage, quick-access toolbar and tab row toolbar. Each Style
                // description names, in text, the property whose generated instance it styles, so
                // renaming a Content property means revisiting the matching Style text.
                return new PropertyModel(Type, "ApplicationButtonContent", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the application button.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.ApplicationButtonStyleProperty"/>.
        /// </summary>
        public static PropertyModel ApplicationButtonStyleProperty {
            get {
                return new PropertyModel(Type, "ApplicationButtonStyle", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the Style that targets RibbonApplicationButton and is applied to the instance g" +
                        "enerated by the Ribbon.ApplicationButtonContent property.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.BackstageContentProperty"/>.
        /// </summary>
        public static PropertyModel BackstageContentProperty {
            get {
                return new PropertyModel(Type, "BackstageContent", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the backstage.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.BackstageStyleProperty"/>.
        /// </summary>
        public static PropertyModel BackstageStyleProperty {
            get {
                return new PropertyModel(Type, "BackstageStyle", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the Style that targets RibbonBackstage and is applied to the instance generated" +
                        " by the Ribbon.BackstageContent property.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsApplicationButtonVisibleProperty"/>.
        /// </summary>
        public static PropertyModel IsApplicationButtonVisibleProperty {
            get {
                return new PropertyModel(Type, "IsApplicationButtonVisible", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether the application button is visible.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsMinimizableProperty"/>.
        /// </summary>
        public static PropertyModel IsMinimizableProperty {
            get {
                return new PropertyModel(Type, "IsMinimizable", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether the ribbon is minimizable.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsMinimizedProperty"/>.
        /// </summary>
        public static PropertyModel IsMinimizedProperty {
            get {
                return new PropertyModel(Type, "IsMinimized", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether the ribbon is currently minimized.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsMinimizedPopupOpenProperty"/>.
        /// </summary>
        public static PropertyModel IsMinimizedPopupOpenProperty {
            get {
                return new PropertyModel(Type, "IsMinimizedPopupOpen", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets whether the ribbon\'s minimized popup is open.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.SetIsMinimizedCommandProperty"/>.
        /// </summary>
        public static PropertyModel SetIsMinimizedCommandProperty {
            get {
                return new PropertyModel(Type, "SetIsMinimizedCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the ICommand to set the Ribbon.IsMinimized property to the Boolean command parameter va" +
                        "lue.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.AddToQuickAccessToolBarCommandProperty"/>.
        /// </summary>
        public static PropertyModel AddToQuickAccessToolBarCommandProperty {
            get {
                // The rule that the target element arrives as the command parameter exists here
                // only in the description text. The attribute array carries no other information
                // about the command's parameter; the same holds for
                // RemoveFromQuickAccessToolBarCommand.
                return new PropertyModel(Type, "AddToQuickAccessToolBarCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the ICommand used to add an element passed in the command parameter to the quick-access" +
                        " toolbar.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.AllowLabelsOnQuickAccessToolBarProperty"/>.
        /// </summary>
        public static PropertyModel AllowLabelsOnQuickAccessToolBarProperty {
            get {
                return new PropertyModel(Type, "AllowLabelsOnQuickAccessToolBar", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets whether the quick-access toolbar allows labels when it is below the ribbon.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.IsQuickAccessToolBarSeparatorVisibleProperty"/>.
        /// </summary>
        public static PropertyModel IsQuickAccessToolBarSeparatorVisibleProperty {
            get {
                return new PropertyModel(Type, "IsQuickAccessToolBarSeparatorVisible", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets whether the quick-access toolbar\'s separator is visible.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.QuickAccessToolBarContentProperty"/>.
        /// </summary>
        public static PropertyModel QuickAccessToolBarContentProperty {
            get {
                return new PropertyModel(Type, "QuickAccessToolBarContent", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the quick-access toolbar.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.QuickAccessToolBarLocationProperty"/>.
        /// </summary>
        public static PropertyModel QuickAccessToolBarLocationProperty {
            get {
                return new PropertyModel(Type, "QuickAccessToolBarLocation", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets a RibbonQuickAccessToolBarLocation that indicates the current location of the qu" +
                        "ick-access toolbar.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.QuickAccessToolBarModeProperty"/>.
        /// </summary>
        public static PropertyModel QuickAccessToolBarModeProperty {
            get {
                return new PropertyModel(Type, "QuickAccessToolBarMode", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets a RibbonQuickAccessToolBarMode that indicates the current display mode for the qu" +
                        "ick-access toolbar.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.QuickAccessToolBarStyleProperty"/>.
        /// </summary>
        public static PropertyModel QuickAccessToolBarStyleProperty {
            get {
                return new PropertyModel(Type, "QuickAccessToolBarStyle", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the Style that targets RibbonQuickAccessToolBar and is applied to the instance g" +
                        "enerated by the Ribbon.QuickAccessToolBar property.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.RemoveFromQuickAccessToolBarCommandProperty"/>.
        /// </summary>
        public static PropertyModel RemoveFromQuickAccessToolBarCommandProperty {
            get {
                return new PropertyModel(Type, "RemoveFromQuickAccessToolBarCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the ICommand used to remove an element passed in the command parameter from the quick-ac" +
                        "cess toolbar.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.SetQuickAccessToolBarLocationCommandProperty"/>.
        /// </summary>
        public static PropertyModel SetQuickAccessToolBarLocationCommandProperty {
            get {
                return new PropertyModel(Type, "SetQuickAccessToolBarLocationCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the ICommand to set the Ribbon.QuickAccessToolBarLocation property to the RibbonQuickAcce" +
                        "ssToolBarLocation command parameter value.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.SetQuickAccessToolBarModeCommandProperty"/>.
        /// </summary>
        public static PropertyModel SetQuickAccessToolBarModeCommandProperty {
            get {
                return new PropertyModel(Type, "SetQuickAccessToolBarModeCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the ICommand to set the Ribbon.QuickAccessToolBarMode property to the RibbonQuickAccessT" +
                        "oolBarMode command parameter value.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.ToggleAllowLabelsOnQuickAccessToolBarCommandProperty"/>.
        /// </summary>
        public static PropertyModel ToggleAllowLabelsOnQuickAccessToolBarCommandProperty {
            get {
                return new PropertyModel(Type, "ToggleAllowLabelsOnQuickAccessToolBarCommand", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets the ICommand used to toggle whether the quick-access toolbar allows labels.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.TabRowToolBarContentProperty"/>.
        /// </summary>
        public static PropertyModel TabRowToolBarContentProperty {
            get {
                return new PropertyModel(Type, "TabRowToolBarContent", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the tab row toolbar.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="Ribbon.TabRowToolBarStyleProperty"/>.
        /// </summary>
        public static PropertyModel TabRowToolBarStyleProperty {
            get {
                return new PropertyModel(Type, "TabRowToolBarStyle", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the Style that targets RibbonTabRowToolBar and is applied to the instance genera" +
                        "ted by the Ribbon.TabRowToolBarContent property.")});
            }
        }

        /// <summary>
        /// Returns a new model for the given item.
        /// </summary>
        /// <param name="item">
        /// A <see cref="ModelItem"/> instance representing a
        /// <see cref="Ribbon"/> instance.
        /// </param>
        /// <returns>
        /// A new model.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="item"/> is <see langword="null"/>.
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The type of <paramref name="item"/> is not an instance of an
        /// expected type.
        /// </exception>
        public static RibbonModel For(ModelItem item) {
            // The factory lambda is passed to For<T> instead of relying on a new() constraint.
            // That constraint can only reach a public parameterless constructor, and this
            // constructor is protected and takes the item. The lambda compiles because it is
            // written inside RibbonModel, where the protected constructor is accessible.
            return For<RibbonModel>(item, i => new RibbonModel(i));
        }
    }
}
