/*
 * Supplies design-time metadata for the ribbon control library. A single override yields one
 * TypeMetadata per control, base class or helper type. Each one carries a toolbox-visibility flag
 * and, for most types, a list of PropertyMetadata entries that pair a property name with a
 * description string. The method is an iterator, so each entry is built only when the consumer
 * enumerates that far, and every enumeration builds a fresh set of objects. No state is shared
 * between entries: types are keyed by TypeIdentifiers members, and properties by plain strings
 * that must equal the real member names.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	public partial class AttributeTableProvider : AttributeTableProviderBase
	{
		/// <summary>
		/// Builds the metadata sequence lazily through yield return. Nothing here runs until the
		/// result is enumerated, and each new enumeration rebuilds every TypeMetadata and
		/// PropertyMetadata from scratch, so two enumerations give distinct instances. The consumer
		/// sees entries in source order: the main controls first, then, from AccessTextBlock on,
		/// helper and base types that are all marked not toolbox-browsable, then the customization
		/// types, then the command parameter types. Entries don't depend on each other, so moving
		/// one changes only where it appears in the sequence, not its data.
		/// </summary>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata()
		{
			// The root control entry is marked browsable. Its Properties block is a nested
			// collection initializer with no new keyword, so each PropertyMetadata is passed to
			// Add on the collection that TypeMetadata already exposes. That collection must
			// therefore exist right after construction, or the first Add throws a
			// NullReferenceException. The names are string literals, not nameof expressions, so
			// the compiler never checks them: renaming a Ribbon property means editing the
			// matching string here, and a misspelling is not caught at build time. Each
			// PropertyMetadata sets only Description; read-only versus settable shows up only in
			// the wording, not in any flag.
			yield return new TypeMetadata(TypeIdentifiers.Ribbon)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("ActiveTabs") { Description = "Gets the ReadOnlyObservableCollection<Tab> containing the tabs that are active on the ribbon." },
					new PropertyMetadata("ApplicationButtonImageSource") { Description = "Gets or sets the ImageSource to use for the image on the application button." },
					new PropertyMetadata("ApplicationButtonLabel") { Description = "Gets or sets the string label to display on the application button when using Scenic layout." },
					new PropertyMetadata("ApplicationButtonScreenTipDescription") { Description = "Gets or sets the description object that will be displayed in screen tips for the application button." },
					new PropertyMetadata("ApplicationButtonScreenTipFooter") { Description = "Gets or sets the footer object that will be displayed in screen tips for the application button." },
					new PropertyMetadata("ApplicationButtonScreenTipHelpUri") { Description = "Gets or sets the Uri specifying the location of context-sensitive help related to the application button when its screen tip is displayed and F1 is pressed." },
					new PropertyMetadata("ApplicationButtonScreenTipHeader") { Description = "Gets or sets the header object that will be displayed in screen tips for the application button." },
					new PropertyMetadata("ApplicationButtonScreenTipImageSource") { Description = "Gets or sets the ImageSource for the image that will be displayed in screen tips for the application button." },
					new PropertyMetadata("ApplicationMenu") { Description = "Gets or sets the FrameworkElement that represents the application menu." },
					new PropertyMetadata("CollapseThresholdSize") { Description = "Gets or sets the threshold Size that triggers a ribbon collapse if the ribbon is sized smaller than the threshold." },
					new PropertyMetadata("ContextualTabGroups") { Description = "Gets the ContextualTabGroupCollection containing the contextual tab groups that can be used with the ribbon." },
					new PropertyMetadata("IsApplicationButtonVisible") { Description = "Gets or sets whether the application button is visible." },
					new PropertyMetadata("IsApplicationMenuOpen") { Description = "Gets or sets whether the ribbon's application menu is currently open." },
					new PropertyMetadata("IsCollapsed") { Description = "Gets or sets whether the ribbon is currently collapsed." },
					new PropertyMetadata("IsCollapsible") { Description = "Gets or sets whether the ribbon collapses when it becomes smaller than a minimum threshold width/height as specified by the Ribbon.CollapseThresholdSize property." },
					new PropertyMetadata("IsCustomizeQuickAccessToolBarMenuItemVisible") { Description = "Gets or sets whether a Customize Quick Access Toolbar menu item is visible on generated context menus and on the QAT customize button popup." },
					new PropertyMetadata("IsHostedInRibbonWindow") { Description = "Gets whether the ribbon is hosted in a RibbonWindow." },
					new PropertyMetadata("IsKeyboardFocusBlurredOnWindowDeactivation") { Description = "Gets or sets whether keyboard focus is blurred from the ribbon when a containing window is deactivated." },
					new PropertyMetadata("IsKeyTipModeActive") { Description = "Gets whether key tips are currently active for the ribbon." },
					new PropertyMetadata("IsMinimizable") { Description = "Gets or sets whether the ribbon is capable of being minimized by the end user." },
					new PropertyMetadata("IsMinimized") { Description = "Gets or sets whether the ribbon is currently minimized." },
					new PropertyMetadata("IsMinimizedPopupOpen") { Description = "Gets whether the ribbon is currently minimized and its minimized popup is open." },
					new PropertyMetadata("IsQuickAccessToolBarCustomizationEnabled") { Description = "Gets or sets whether menu items are added to ribbon control auto-generated context menus that support the addition to and removal from the Quick Access ToolBar (QAT)." },
					new PropertyMetadata("IsQuickAccessToolBarCustomizeButtonVisible") { Description = "Gets or sets whether the Quick Access ToolBar (QAT) customize button is visible next to the QAT." },
					new PropertyMetadata("IsRibbonWindowMaximized") { Description = "Gets whether the ribbon is in a RibbonWindow that is currently maximized." },
					new PropertyMetadata("IsTabGroupVariantPreloadingEnabled") { Description = "Gets or sets whether the ribbon will pre-load all group variants for all tabs when the ribbon is loaded, instead of when each tab is first clicked." },
					new PropertyMetadata("IsToggleMinimizationButtonVisible") { Description = "Gets or sets whether the toggle minimization button should be visible in the ribbon when Ribbon.IsMinimizable is true." },
					new PropertyMetadata("IsWindowActive") { Description = "Gets or sets whether the containing Window is active." },
					new PropertyMetadata("KeyTipModeShortcuts") { Description = "Gets or sets the keyboard shortcuts that are allowed to toggle key tip mode." },
					new PropertyMetadata("LogicalChildren") { Description = "Gets an enumerator for logical child elements of this element." },
					new PropertyMetadata("QuickAccessToolBarCommonItems") { Description = "Gets the RibbonControlCollection<UIElement> containing the common Quick Access ToolBar (QAT) items that can be displayed on the ribbon via the QAT Customize menu." },
					new PropertyMetadata("QuickAccessToolBarItems") { Description = "Gets the RibbonControlCollection<UIElement> containing the Quick Access ToolBar (QAT) items for display on the ribbon." },
					new PropertyMetadata("QuickAccessToolBarLocation") { Description = "Gets or sets the location of the Quick Access ToolBar (QAT)." },
					new PropertyMetadata("SelectedTab") { Description = "Gets or sets the currently selected Tab in the ribbon." },
					new PropertyMetadata("TabPanelItems") { Description = "Gets the RibbonControlCollection<UIElement> containing the tab panel items for display on the ribbon." },
					new PropertyMetadata("Tabs") { Description = "Gets the RibbonControlCollection<Tab> containing the tabs for display on the ribbon." },
					new PropertyMetadata("TargetContentContainer") { Description = "Gets or sets the FrameworkElement that contains the \"content\" of the Window or Page that the items in this ribbon operate on." },
				}
			};
			// Marked not browsable, unlike Ribbon just above; the flag is set per entry and never
			// copied between related types. The ApplicationName and DocumentName descriptions are
			// repeated word for word in the RibbonWindowTitleBarText entry further down. A wording
			// change in one place must therefore be made by hand in the other to keep the two
			// consistent, since no string is shared between entries.
			yield return new TypeMetadata(TypeIdentifiers.RibbonWindow)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ApplicationName") { Description = "Gets or sets the name of the application." },
					new PropertyMetadata("DocumentName") { Description = "Gets or sets the name of the current document, if any." },
					new PropertyMetadata("HasRibbon") { Description = "Gets whether a RibbonWindow.Ribbon control is displayed in the window." },
					new PropertyMetadata("IsMaximizeButtonVisible") { Description = "Gets or sets whether the maximize button is visible." },
					new PropertyMetadata("IsMinimizeButtonVisible") { Description = "Gets or sets whether the minimize button is visible." },
					new PropertyMetadata("IsRibbonBackstageOpen") { Description = "Gets whether an attached RibbonWindow.Ribbon control has its backstage open." },
					new PropertyMetadata("IsRibbonVisibleWithBackstage") { Description = "Gets or sets whether to keep the ribbon visible when the Backstage is displayed." },
					new PropertyMetadata("IsTitleBarVisible") { Description = "Gets or sets whether the title bar is visible, to be used when maximizing the window and hiding any contained RibbonWindow.Ribbon." },
					new PropertyMetadata("TitleBarHeaderTemplate") { Description = "Gets or sets the DataTemplate for the center title bar area where title bar text is typically displayed." },
					new PropertyMetadata("TitleBarLeftContentTemplate") { Description = "Gets or sets the DataTemplate that can inject additional controls in the left side of the title bar, next to the icon." },
					new PropertyMetadata("TitleBarViewModel") { Description = "Gets or sets the RibbonWindowTitleBarViewModel for the title bar." },
				}
			};
			// LogicalChildren appears here and also on Ribbon, Tab, RibbonGallery and
			// PopupButtonBase. Every occurrence is a separate PropertyMetadata instance scoped to
			// its own type identifier, so the repeated name never clashes, and editing one
			// description leaves the others untouched. AdditionalContent on this type and
			// AdditionalContent on ContextMenu carry different text for the same reason.
			yield return new TypeMetadata(TypeIdentifiers.ApplicationMenu)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AdditionalContent") { Description = "Gets or sets the additional content that appears on the right side of the application menu." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the border." },
					new PropertyMetadata("FooterButtons") { Description = "Gets the RibbonControlCollection<UIElement> containing the footer buttons." },
					new PropertyMetadata("LogicalChildren") { Description = "Gets an enumerator for logical child elements of this element." },
				}
			};
			// Backstage carries false while the BackstageTab entry that follows carries true,
			// which shows the flag is chosen per type and not inherited from a related entry.
			// CanClose and IsCloseButtonVisible are listed separately: one is described as
			// settable and the other only as readable.
			yield return new TypeMetadata(TypeIdentifiers.Backstage)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanClose") { Description = "Gets or sets whether the Backstage close button should be visible, and whether Esc can close Backstage." },
					new PropertyMetadata("CloseCommand") { Description = "Gets the ICommand that can close the Backstage." },
					new PropertyMetadata("IsCloseButtonVisible") { Description = "Gets whether the close button is visible." },
					new PropertyMetadata("KeyTipAccessText") { Description = "Gets or sets the key tip access text for the control." },
					new PropertyMetadata("TitleBarHeight") { Description = "Gets or sets the height of the title bar, by which to shift down Backstage content." },
				}
			};
			// Holds a single property. Its KeyTipAccessText description is the same string used on
			// Backstage, TaskTabItem, ComboBoxBase, ControlBase, ItemsControlBase and TextBoxBase,
			// but each copy is typed out on its own line.
			yield return new TypeMetadata(TypeIdentifiers.BackstageTab)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("KeyTipAccessText") { Description = "Gets or sets the key tip access text for the control." },
				}
			};
			// Sets only the toolbox flag and has no Properties initializer, so no Add calls run.
			// This entry adds nothing to the collection beyond whatever the TypeMetadata
			// constructor leaves there. The button-related descriptions are given under the
			// ButtonBase identifier further down instead.
			yield return new TypeMetadata(TypeIdentifiers.Button)
			{
				IsToolboxBrowsable = true,
			};
			// The three separator and border flags are specific to this type. The ItemVariantSize
			// text matches MiniToolBar's exactly, while Menu's version of the same property name
			// is worded differently. That difference is possible because each string belongs only
			// to the entry it is written in.
			yield return new TypeMetadata(TypeIdentifiers.ButtonGroup)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("AllowSeparator") { Description = "Gets or sets whether the group is capable of displaying a separator." },
					new PropertyMetadata("HasBorder") { Description = "Gets or sets whether the group should display a border." },
					new PropertyMetadata("HasSeparator") { Description = "Gets or sets whether the group should display a separator." },
					new PropertyMetadata("ItemVariantSize") { Description = "Gets a VariantSize that specifies the variant size of contained controls based on the panel's current VariantSize." },
				}
			};
			// IsThreeState is the only property. RadioButton further down carries an identical
			// name and description, built as a separate object.
			yield return new TypeMetadata(TypeIdentifiers.CheckBox)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("IsThreeState") { Description = "Gets or sets whether the control supports two or three states." },
				}
			};
			// Browsable, but with no Properties initializer, so this entry contributes only the
			// toolbox flag for its identifier.
			yield return new TypeMetadata(TypeIdentifiers.ColorPickerGallery)
			{
				IsToolboxBrowsable = true,
			};
			// ActiveItem is described here as settable, while the GalleryBase entry gives the same
			// name read-only wording; each string stands alone for its own type. StaysOpenOnClick
			// repeats the ButtonBase text exactly. TextToValueConverter's description names
			// IValueCommandParameter, the interface associated with the value command parameter
			// types yielded at the end of this method.
			yield return new TypeMetadata(TypeIdentifiers.ComboBox)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("ActiveItem") { Description = "Gets or sets the item that is currently active (being previewed)." },
					new PropertyMetadata("IsPreviewEnabled") { Description = "Gets or sets whether preview notifications are enabled for the items." },
					new PropertyMetadata("StaysOpenOnClick") { Description = "Gets or sets whether the control keeps a parent popup open when it is clicked." },
					new PropertyMetadata("TextToValueConverter") { Description = "Gets or sets the TypeConverter used to convert between the typed text in the combobox and the value type constructed in the control's IValueCommandParameter command parameter." },
				}
			};
			// Both AdditionalContent and IsAdditionalContentBelow are worded as read-only here,
			// while MiniToolBar is settable. The MiniToolBar name refers to a type that has its
			// own browsable entry below.
			yield return new TypeMetadata(TypeIdentifiers.ContextMenu)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("AdditionalContent") { Description = "Gets the additional content to display above or below the context menu." },
					new PropertyMetadata("IsAdditionalContentBelow") { Description = "Gets whether the additional content is above or below the context menu." },
					new PropertyMetadata("MiniToolBar") { Description = "Gets or sets the MiniToolBar to display when this context menu is displayed." },
				}
			};
			// Not browsable. It describes only Color and IsActive; other members of the type get
			// no description from this entry.
			yield return new TypeMetadata(TypeIdentifiers.ContextualTabGroup)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Color") { Description = "Gets or sets the base color for the contextual tab group's gradient effects." },
					new PropertyMetadata("IsActive") { Description = "Gets or sets whether the contextual tab group is currently active (able to be used if the size of the ribbon permits)." },
				}
			};
			// Browsable, with two font-specific properties. General combobox members are described
			// under the ComboBox and ComboBoxBase identifiers, not repeated here.
			yield return new TypeMetadata(TypeIdentifiers.FontFamilyComboBox)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("IsTypefaceValidationEnabled") { Description = "Gets or sets whether typeface validation is enabled, meaning each loaded font-family is examined to ensure its typefaces can be loaded without error." },
					new PropertyMetadata("UsePreviewInItemRendering") { Description = "Gets or sets whether to use each FontFamily in the rendering of items." },
				}
			};
			// Browsable, with only the toolbox flag set and no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.FontSizeComboBox)
			{
				IsToolboxBrowsable = true,
			};
			// Not browsable. Its five ScreenTip descriptions are identical to those on
			// ComboBoxBase, ControlBase, ItemsControlBase and TextBoxBase, so the wording is
			// uniform only while every copy is edited together. IsMouseOverBounds and CanZoomIn
			// are worded as read-only.
			yield return new TypeMetadata(TypeIdentifiers.GalleryItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanZoomIn") { Description = "Gets whether mouse moves over the item can show a zoomed-in popup." },
					new PropertyMetadata("IsMouseOverBounds") { Description = "Gets whether the mouse is really over the item." },
					new PropertyMetadata("IsSelected") { Description = "Gets whether the item is selected." },
					new PropertyMetadata("ScreenTipDescription") { Description = "Gets or sets the description object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the footer object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the header object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHelpUri") { Description = "Gets or sets the Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed." },
					new PropertyMetadata("ScreenTipImageSource") { Description = "Gets or sets the ImageSource for the image that will be displayed in screen tips for the control." },
				}
			};
			// IsCollapsible is also listed on Ribbon with different text. Entries are keyed by
			// their TypeIdentifiers member, so the same property string in two entries is not a
			// conflict. The Variants description is the only one in this list that does not open
			// with "Gets", because it describes the collection itself rather than an accessor.
			yield return new TypeMetadata(TypeIdentifiers.Group)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("DialogLauncherKeyTipAccessText") { Description = "Gets or sets the key tip access text for the group's dialog launcher." },
					new PropertyMetadata("DialogLauncherLabel") { Description = "Gets the label for the group's dialog launcher." },
					new PropertyMetadata("IsCollapsible") { Description = "Gets or sets whether the group is collapsible." },
					new PropertyMetadata("IsLabelCollapsible") { Description = "Gets whether the group label is currently collapsible." },
					new PropertyMetadata("IsPopupOpen") { Description = "Gets or sets whether a child popup is open." },
					new PropertyMetadata("Variants") { Description = "The collection of GroupVariant objects for the group that define how and when the group changes variant sizes." },
				}
			};
			// Not browsable. It carries the two properties, AccessText and Location, that position
			// and label a key tip relative to its owner.
			yield return new TypeMetadata(TypeIdentifiers.KeyTip)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AccessText") { Description = "Gets or sets the access text that is displayed on the key tip." },
					new PropertyMetadata("Location") { Description = "Gets or sets a Point that indicates the location of the key tip relative to its owner." },
				}
			};
			// ItemVariantSize is described as settable here, whereas ButtonGroup, MiniToolBar,
			// RowPanel and StackPanel word their ItemVariantSize as read-only. This is one case
			// where copying a description between entries would change its meaning.
			yield return new TypeMetadata(TypeIdentifiers.Menu)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("ItemVariantSize") { Description = "Gets or sets a VariantSize that specifies the variant size of contained controls." },
				}
			};
			// Browsable. HasDropShadow and InitialOpacity are specific to this type, and
			// ItemVariantSize reuses the ButtonGroup wording word for word.
			yield return new TypeMetadata(TypeIdentifiers.MiniToolBar)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("HasDropShadow") { Description = "Gets or sets whether the mini-toolbar has a drop-shadow." },
					new PropertyMetadata("InitialOpacity") { Description = "Gets or sets the initial opacity of the mini-toolbar when it is displayed." },
					new PropertyMetadata("ItemVariantSize") { Description = "Gets a VariantSize that specifies the variant size of contained controls based on the panel's current VariantSize." },
				}
			};
			// Browsable, with the toolbox flag only. Popup-related descriptions are attached to
			// the PopupButtonBase identifier later in the sequence.
			yield return new TypeMetadata(TypeIdentifiers.PopupButton)
			{
				IsToolboxBrowsable = true,
			};
			// FilterCategory's description refers to PopupGallery.CanFilter, the first entry in
			// this same list, and IsCategorized pairs with CategorizedItemsSource. If any of these
			// properties is renamed, both the name string and any description that mentions it
			// need updating, because nothing links them. The list is added in source order.
			yield return new TypeMetadata(TypeIdentifiers.PopupGallery)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CanFilter") { Description = "Gets or sets whether the gallery can filter categorized items." },
					new PropertyMetadata("CategorizedItemsSource") { Description = "Gets or sets the items source to used when categorization of items is desired." },
					new PropertyMetadata("CategoryTemplate") { Description = "Gets or sets the DataTemplate to use for the display of categories." },
					new PropertyMetadata("FilterCategory") { Description = "Gets or sets the category of items that is currently being filtered when PopupGallery.CanFilter is true." },
					new PropertyMetadata("InitialColumnCount") { Description = "Gets or sets the initial number of gallery item columns that are displayed when the popup appears." },
					new PropertyMetadata("IsCategorized") { Description = "Gets whether the gallery is currently categorizing its items." },
					new PropertyMetadata("ItemCategoryDelegate") { Description = "Gets or sets the optional delegate that can return an item's category, useful for MVVM support." },
					new PropertyMetadata("UseSingleColumn") { Description = "Gets or sets whether the gallery's items are displayed in a single column." },
					new PropertyMetadata("VerticalScrollBarVisibility") { Description = "Gets or sets a value that indicates whether a vertical scrollbar should be displayed." },
				}
			};
			// Same single IsThreeState entry as CheckBox, built as its own PropertyMetadata
			// object.
			yield return new TypeMetadata(TypeIdentifiers.RadioButton)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("IsThreeState") { Description = "Gets or sets whether the control supports two or three states." },
				}
			};
			// Browsable. Context and VariantSize have the same names as members on the control
			// base types, but the VariantSize text names RecentDocumentMenu.VariantSize, so this
			// wording is specific to this entry.
			yield return new TypeMetadata(TypeIdentifiers.RecentDocumentMenu)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("Context") { Description = "Gets or sets a ControlContext that describes the current context of the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the label to display as a header for the menu." },
					new PropertyMetadata("Manager") { Description = "Gets or sets the RecentDocumentManager to use for populating the menu." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets a RecentDocumentMenu.VariantSize that indicates the control's current variant size." },
				}
			};
			// LargeVariantColumnCount and MediumVariantColumnCount describe one range between
			// them. Medium gives the least columns in a Medium group, and Large gives both the
			// most columns at Medium and the least at Large. For example, 3 and 7 would mean 3 to
			// 7 columns at Medium and at least 7 at Large. Nothing in this entry checks that
			// Medium stays at or below Large. PopupContent and its template pair mirror the
			// PopupButtonBase names.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGallery)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("ColumnCount") { Description = "Gets the number of columns that are currently displayed in the in-ribbon gallery." },
					new PropertyMetadata("IsCollapsed") { Description = "Gets whether the gallery is collapsed to a popup button." },
					new PropertyMetadata("IsPopupOpen") { Description = "Gets or sets whether a child popup is open." },
					new PropertyMetadata("LargeVariantColumnCount") { Description = "Gets or sets the maximum number of columns that can be displayed in an in-ribbon gallery when in a Group with a Medium variant size, which is also the minimum number of columns that can be displayed when in a Group with a Large variant size." },
					new PropertyMetadata("LogicalChildren") { Description = "Gets an enumerator for the logical child objects of the ItemsControl object." },
					new PropertyMetadata("MediumVariantColumnCount") { Description = "Gets or sets the minimum number of columns that can be displayed in an in-ribbon gallery when in a Group with a Medium variant size." },
					new PropertyMetadata("PopupContent") { Description = "Gets or sets the content that is displayed on the popup for the gallery." },
					new PropertyMetadata("PopupContentTemplate") { Description = "Gets or sets the DataTemplate to use for the RibbonGallery.PopupContent." },
					new PropertyMetadata("PopupContentTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the RibbonGallery.PopupContent." },
					new PropertyMetadata("PopupResizeMode") { Description = "Gets or sets a ControlResizeMode that specifies the popup's resizing capabilities." },
					new PropertyMetadata("VariantBehavior") { Description = "Gets or sets a RibbonGalleryVariantBehavior that specifies how the gallery renders itself based on the current value of the VariantSize property." },
				}
			};
			// Browsable. RowCount and ItemVariantSize are worded as derived from the panel's
			// current VariantSize, which is listed last. ThreeRowVariantSize is the size that
			// switches the panel to three rows, and ThreeRowItemSortOrder takes an Int32Collection
			// that orders children in that mode.
			yield return new TypeMetadata(TypeIdentifiers.RowPanel)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("Context") { Description = "Gets or sets a ControlContext that describes the current context of the control." },
					new PropertyMetadata("ItemSpacing") { Description = "Gets the amount of horizontal spacing to place in between each child control of the panel." },
					new PropertyMetadata("ItemVariantSize") { Description = "Gets a RowPanel.VariantSize that specifies the variant size of contained controls based on the panel's current RowPanel.VariantSize." },
					new PropertyMetadata("RowCount") { Description = "Gets a RowPanelRowCount that specifies the number of rows based on the panel's current RowPanel.VariantSize." },
					new PropertyMetadata("ThreeRowItemSortOrder") { Description = "Gets or sets a Int32Collection that specifies the sort order of the child controls within the panel, when the panel is using a three-row variant." },
					new PropertyMetadata("ThreeRowVariantSize") { Description = "Gets or sets the RowPanel.VariantSize of this panel that triggers a switch to three row layout mode." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets a RowPanel.VariantSize that indicates the control's current variant size." },
				}
			};
			// The first string, "Description", names the ScreenTip property. The initializer that
			// follows sets PropertyMetadata's own Description member; the two are unrelated
			// despite the shared word. IsDescriptionText, IsFooterText and IsHeaderText each pair
			// with one of the content properties in the same list.
			yield return new TypeMetadata(TypeIdentifiers.ScreenTip)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Description") { Description = "Gets or sets the description object." },
					new PropertyMetadata("Footer") { Description = "Gets or sets the footer object." },
					new PropertyMetadata("Header") { Description = "Gets or sets the header object." },
					new PropertyMetadata("HelpUri") { Description = "Gets or sets the Uri specifying the location of context-sensitive help related to the owner element when F1 is pressed." },
					new PropertyMetadata("ImageSource") { Description = "Gets or sets the ImageSource for the image." },
					new PropertyMetadata("IsDescriptionText") { Description = "Gets whether the ScreenTip.Description property value is a string." },
					new PropertyMetadata("IsFooterText") { Description = "Gets whether the ScreenTip.Footer property value is a string." },
					new PropertyMetadata("IsHeaderText") { Description = "Gets whether the ScreenTip.Header property value is a string." },
					new PropertyMetadata("KeyboardShortcut") { Description = "Gets or sets the keyboard shortcut text." },
					new PropertyMetadata("OwnerElement") { Description = "Gets or sets the UIElement that owns the screentip." },
				}
			};
			// Browsable. The two read-only flags split positions in the parent ItemsControl:
			// first, or second and later.
			yield return new TypeMetadata(TypeIdentifiers.Separator)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("IsFirstItem") { Description = "Gets whether this control is the first item in a parent ItemsControl." },
					new PropertyMetadata("IsSubsequentItem") { Description = "Gets whether this control is a second or later item in a parent ItemsControl." },
				}
			};
			// Browsable. IsEnabledCore repeats the ButtonBase text, while IsButtonEnabled and
			// IsPopupButtonEnabled describe the two halves separately. PopupCommand is the command
			// for the popup half only.
			yield return new TypeMetadata(TypeIdentifiers.SplitButton)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("IsButtonEnabled") { Description = "Gets whether the button is enabled." },
					new PropertyMetadata("IsButtonHighlighted") { Description = "Gets whether the button is highlighted." },
					new PropertyMetadata("IsEnabledCore") { Description = "Gets a value that becomes the return value of UIElement.IsEnabled in derived classes." },
					new PropertyMetadata("IsPopupButtonEnabled") { Description = "Gets whether the popup button is enabled." },
					new PropertyMetadata("PopupCommand") { Description = "Gets or sets the ICommand that is attached to the control, and is fired when the popup portion of the split button is clicked." },
				}
			};
			// HorizontalContentAlignment is also listed on RibbonWindowTitleBarText with different
			// text, and each string applies only to its own entry. ItemVariantSize is read-only
			// and depends on VariantSize, while ItemVariantBehavior controls how the children's
			// variants are assigned.
			yield return new TypeMetadata(TypeIdentifiers.StackPanel)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("Context") { Description = "Gets or sets a ControlContext that describes the current context of the control." },
					new PropertyMetadata("HorizontalContentAlignment") { Description = "Gets or sets a HorizontalAlignment that indicates how to align items horizontally when in a vertical layout." },
					new PropertyMetadata("ItemVariantBehavior") { Description = "Gets or sets a StackPanelItemVariantBehavior that specifies how child controls are assigned variants based on the current value of the StackPanel.VariantSize property." },
					new PropertyMetadata("ItemVariantSize") { Description = "Gets a StackPanel.VariantSize that specifies the variant size of contained controls based on the panel's current StackPanel.VariantSize." },
					new PropertyMetadata("RowAlignment") { Description = "Gets or sets a StackPanelRowAlignment specifying the vertical alignment of rows within the StackPanel." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets a StackPanel.VariantSize that indicates the control's current variant size." },
				}
			};
			// Not browsable. IsMinimized and IsSelected share names with Ribbon and GalleryItem
			// properties but carry tab-specific wording. Items is the group collection for the
			// tab.
			yield return new TypeMetadata(TypeIdentifiers.Tab)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("IsContextualTab") { Description = "Gets whether the tab is a contextual tab contained within a ContextualTabGroup." },
					new PropertyMetadata("IsFirstTabInContextualTabGroup") { Description = "Gets whether the tab is the first tab in a ContextualTabGroup." },
					new PropertyMetadata("IsLastTabInContextualTabGroup") { Description = "Gets whether the tab is the last tab in a ContextualTabGroup." },
					new PropertyMetadata("IsMinimized") { Description = "Gets whether the tab is currently selected, but minimized." },
					new PropertyMetadata("IsMouseOverTab") { Description = "Gets whether the mouse is currently over the tab." },
					new PropertyMetadata("IsSelected") { Description = "Gets whether the tab is selected." },
					new PropertyMetadata("IsTextTruncated") { Description = "Gets whether the text in the tab is truncated." },
					new PropertyMetadata("Items") { Description = "Gets the RibbonControlCollection<Group> containing the group items for display for the tab." },
					new PropertyMetadata("LogicalChildren") { Description = "Gets an enumerator for logical child elements of this element." },
					new PropertyMetadata("SeparatorOpacity") { Description = "Gets the opacity level of the tab separator." },
				}
			};
			// Browsable, with the toolbox flag only and no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.TaskTabControl)
			{
				IsToolboxBrowsable = true,
			};
			// Browsable. The one KeyTipAccessText description uses the same shared wording as the
			// other control entries.
			yield return new TypeMetadata(TypeIdentifiers.TaskTabItem)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("KeyTipAccessText") { Description = "Gets or sets the key tip access text for the control." },
				}
			};
			// Browsable, with the toolbox flag only. Text box member descriptions sit under the
			// TextBoxBase identifier further down.
			yield return new TypeMetadata(TypeIdentifiers.TextBox)
			{
				IsToolboxBrowsable = true,
			};
			// Browsable. The Ribbon property name also appears on QuickAccessToolBar with a
			// parallel description naming that type instead.
			yield return new TypeMetadata(TypeIdentifiers.ToggleMinimizationButton)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("Ribbon") { Description = "Gets or sets the ToggleMinimizationButton.Ribbon to attach to." },
				}
			};
			// From this entry to the end of the method, every TypeMetadata sets IsToolboxBrowsable
			// to false. AccessTextBlock's KeyTipAccessText and Label have their own text, separate
			// from the shared control wording.
			yield return new TypeMetadata(TypeIdentifiers.AccessTextBlock)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("KeyTipAccessText") { Description = "Gets or sets when the key tip access text." },
					new PropertyMetadata("Label") { Description = "Gets or sets when the text label to display." },
				}
			};
			// Not browsable. IsPopupEnabled is the only property listed, and its description ties
			// it to Backstage view.
			yield return new TypeMetadata(TypeIdentifiers.ApplicationButton)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("IsPopupEnabled") { Description = "Gets or sets whether allow popups for this button. Popups are disabled for Backstage view." },
				}
			};
			// Not browsable. IsPointerOver carries the same text as ComboBoxBase, and
			// IsEnabledCore the same as SplitButton. The ten entries are not in alphabetical
			// order; they reach the collection in source order, and nothing in this method sorts
			// them. ClickMode refers to ControlBase.Click, a member of a different entry's type.
			yield return new TypeMetadata(TypeIdentifiers.ButtonBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ClickMode") { Description = "Gets or sets when the ControlBase.Click event should occur." },
					new PropertyMetadata("HasPopup") { Description = "Gets whether the control has a popup." },
					new PropertyMetadata("IsChecked") { Description = "Gets or sets whether the control is checked." },
					new PropertyMetadata("ImageSourceSmallSize") { Description = "Gets or sets the size of the ControlBase.ImageSourceSmall when used in a VariantSize.Collapsed button template." },
					new PropertyMetadata("InputGestureText") { Description = "Gets or sets the input gesture text (keyboard shortcut) to display when used in a small menu item context." },
					new PropertyMetadata("IsEnabledCore") { Description = "Gets a value that becomes the return value of UIElement.IsEnabled in derived classes." },
					new PropertyMetadata("IsPointerOver") { Description = "Gets whether the mouse is truly over the control, which works around an issue in WPF where taps on controls retain the mouse over state." },
					new PropertyMetadata("IsPressed") { Description = "Gets whether the button is pressed." },
					new PropertyMetadata("MenuItemDescription") { Description = "Gets or sets the description that can be used on buttons in a large menu item context." },
					new PropertyMetadata("StaysOpenOnClick") { Description = "Gets or sets whether the control keeps a parent popup open when it is clicked." },
				}
			};
			// Lists the same members as ControlBase plus Hint, HintTemplate, HintTemplateSelector
			// and IsPointerOver. CanUpdateCanExecuteWhenHidden, CommandParameter and VariantSize
			// mention ComboBoxBase by name in their text. If this list is copied to start another
			// base type, those type names must be rewritten, or the copied text will point at the
			// wrong class.
			yield return new TypeMetadata(TypeIdentifiers.ComboBoxBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanUpdateCanExecuteWhenHidden") { Description = "Gets whether the control gets its ComboBoxBase.UpdateCanExecute method called even when it is hidden." },
					new PropertyMetadata("Command") { Description = "Gets or sets the ICommand that is attached to the control." },
					new PropertyMetadata("CommandParameter") { Description = "Gets or sets a user defined data value that can be passed to the ComboBoxBase.Command when it is executed." },
					new PropertyMetadata("CommandTarget") { Description = "Gets or sets the object that the command is being executed on." },
					new PropertyMetadata("Context") { Description = "Gets or sets a ControlContext that describes the current context of the control." },
					new PropertyMetadata("HasImage") { Description = "Gets whether the control has an image available for display." },
					new PropertyMetadata("HasLabel") { Description = "Gets whether the control has a label available for display." },
					new PropertyMetadata("Hint") { Description = "Gets or sets the hint to display when the combobox is empty." },
					new PropertyMetadata("HintTemplate") { Description = "Gets or sets a data template used to display the hint of the combobox." },
					new PropertyMetadata("HintTemplateSelector") { Description = "Gets or sets a data template selector that enables an application writer to provide custom template-selection logic for the hint." },
					new PropertyMetadata("Id") { Description = "Gets or sets the control ID, which can be used to identify the control." },
					new PropertyMetadata("ImageSourceLarge") { Description = "Gets or sets the ImageSource for the 32x32 image to display for the control." },
					new PropertyMetadata("ImageSourceSmall") { Description = "Gets or sets the ImageSource for the 16x16 image to display for the control." },
					new PropertyMetadata("IsHighlighted") { Description = "Gets or sets whether the control is currently highlighted in a menu." },
					new PropertyMetadata("IsPointerOver") { Description = "Gets whether the mouse is truly over the control, which works around an issue in WPF where taps on controls retain the mouse over state." },
					new PropertyMetadata("KeyTipAccessText") { Description = "Gets or sets the key tip access text for the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display for the control." },
					new PropertyMetadata("ScreenTipDescription") { Description = "Gets or sets the description object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the footer object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the header object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHelpUri") { Description = "Gets or sets the Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed." },
					new PropertyMetadata("ScreenTipImageSource") { Description = "Gets or sets the ImageSource for the image that will be displayed in screen tips for the control." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets a ComboBoxBase.VariantSize that indicates the control's current variant size." },
				}
			};
			// The shared control member list, with nineteen entries. ItemsControlBase carries the
			// same nineteen names, and its descriptions differ only where a type name is embedded,
			// in CanUpdateCanExecuteWhenHidden, CommandParameter and VariantSize. Each base type
			// gets its own copy rather than a reference to one list.
			yield return new TypeMetadata(TypeIdentifiers.ControlBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanUpdateCanExecuteWhenHidden") { Description = "Gets whether the control gets its ControlBase.UpdateCanExecute method called even when it is hidden." },
					new PropertyMetadata("Command") { Description = "Gets or sets the ICommand that is attached to the control." },
					new PropertyMetadata("CommandParameter") { Description = "Gets or sets a user defined data value that can be passed to the ControlBase.Command when it is executed." },
					new PropertyMetadata("CommandTarget") { Description = "Gets or sets the object that the command is being executed on." },
					new PropertyMetadata("Context") { Description = "Gets or sets a ControlContext that describes the current context of the control." },
					new PropertyMetadata("HasImage") { Description = "Gets whether the control has an image available for display." },
					new PropertyMetadata("HasLabel") { Description = "Gets whether the control has a label available for display." },
					new PropertyMetadata("Id") { Description = "Gets or sets the control ID, which can be used to identify the control." },
					new PropertyMetadata("ImageSourceLarge") { Description = "Gets or sets the ImageSource for the 32x32 image to display for the control." },
					new PropertyMetadata("ImageSourceSmall") { Description = "Gets or sets the ImageSource for the 16x16 image to display for the control." },
					new PropertyMetadata("IsHighlighted") { Description = "Gets or sets whether the control is currently highlighted in a menu." },
					new PropertyMetadata("KeyTipAccessText") { Description = "Gets or sets the key tip access text for the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display for the control." },
					new PropertyMetadata("ScreenTipDescription") { Description = "Gets or sets the description object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the footer object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the header object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHelpUri") { Description = "Gets or sets the Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed." },
					new PropertyMetadata("ScreenTipImageSource") { Description = "Gets or sets the ImageSource for the image that will be displayed in screen tips for the control." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets a ControlBase.VariantSize that indicates the control's current variant size." },
				}
			};
			// ActiveItem is worded read-only here but settable on ComboBox.
			// IsSelectionHighlightVisible refers to GalleryBase.SelectedItem, which appears in
			// this same list. The zoomed-in template pair matches the template and selector naming
			// used on the popup types.
			yield return new TypeMetadata(TypeIdentifiers.GalleryBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ActiveItem") { Description = "Gets the item that is currently active (being previewed)." },
					new PropertyMetadata("IsPreviewEnabled") { Description = "Gets or sets whether preview notifications are enabled for the items." },
					new PropertyMetadata("IsSelectionHighlightVisible") { Description = "Gets or sets whether the GalleryBase.SelectedItem's selection highlight is visible for the gallery." },
					new PropertyMetadata("ItemSize") { Description = "Gets the Size of the items in the gallery." },
					new PropertyMetadata("SelectedItem") { Description = "Gets or sets the item that is currently selected." },
					new PropertyMetadata("ZoomedInItemTemplate") { Description = "Gets or sets the DataTemplate that is applied to zoomed-in items." },
					new PropertyMetadata("ZoomedInItemTemplateSelector") { Description = "Gets or sets the DataTemplateSelector that is used to select a template for zoomed-in items." },
				}
			};
			// Not browsable. It exposes two read-only bounds values, one per column.
			yield return new TypeMetadata(TypeIdentifiers.GridColumnBoundsCalculator)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Column1Bounds") { Description = "Gets the bounds of the first column." },
					new PropertyMetadata("Column2Bounds") { Description = "Gets the bounds of the second column." },
				}
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.GroupPresenter)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.GrowOnlyVirtualizingStackPanel)
			{
				IsToolboxBrowsable = false,
			};
			// Same nineteen names as ControlBase, in the same order. Only the three descriptions
			// that embed ItemsControlBase differ from that list.
			yield return new TypeMetadata(TypeIdentifiers.ItemsControlBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanUpdateCanExecuteWhenHidden") { Description = "Gets whether the control gets its ItemsControlBase.UpdateCanExecute method called even when it is hidden." },
					new PropertyMetadata("Command") { Description = "Gets or sets the ICommand that is attached to the control." },
					new PropertyMetadata("CommandParameter") { Description = "Gets or sets a user defined data value that can be passed to the ItemsControlBase.Command when it is executed." },
					new PropertyMetadata("CommandTarget") { Description = "Gets or sets the object that the command is being executed on." },
					new PropertyMetadata("Context") { Description = "Gets or sets a ControlContext that describes the current context of the control." },
					new PropertyMetadata("HasImage") { Description = "Gets whether the control has an image available for display." },
					new PropertyMetadata("HasLabel") { Description = "Gets whether the control has a label available for display." },
					new PropertyMetadata("Id") { Description = "Gets or sets the control ID, which can be used to identify the control." },
					new PropertyMetadata("ImageSourceLarge") { Description = "Gets or sets the ImageSource for the 32x32 image to display for the control." },
					new PropertyMetadata("ImageSourceSmall") { Description = "Gets or sets the ImageSource for the 16x16 image to display for the control." },
					new PropertyMetadata("IsHighlighted") { Description = "Gets or sets whether the control is currently highlighted in a menu." },
					new PropertyMetadata("KeyTipAccessText") { Description = "Gets or sets the key tip access text for the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display for the control." },
					new PropertyMetadata("ScreenTipDescription") { Description = "Gets or sets the description object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the footer object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the header object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHelpUri") { Description = "Gets or sets the Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed." },
					new PropertyMetadata("ScreenTipImageSource") { Description = "Gets or sets the ImageSource for the image that will be displayed in screen tips for the control." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets a ItemsControlBase.VariantSize that indicates the control's current variant size." },
				}
			};
			// IsPopupOpen here uses the same text as on Group, RibbonGallery and PopupButtonBase.
			// IsContentEnabled is specific to menu items.
			yield return new TypeMetadata(TypeIdentifiers.MenuItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("IsContentEnabled") { Description = "Gets or sets whether the content is enabled." },
					new PropertyMetadata("IsPopupOpen") { Description = "Gets or sets whether a child popup is open." },
				}
			};
			// PopupHorizontalOffset and PopupVerticalOffset both describe offsets measured against
			// the area set by PopupPlacement, PopupPlacementTarget and PopupPlacementRectangle.
			// All three of those are listed in this same entry, so renaming any of them means
			// updating both offset descriptions too. PopupContent and its template pair match the
			// RibbonGallery names.
			yield return new TypeMetadata(TypeIdentifiers.PopupButtonBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AutoDisableWhenPopupContentIsDisabled") { Description = "Gets or sets whether to auto-disable the popup button when all the items on the PopupButtonBase.PopupContent are disabled." },
					new PropertyMetadata("CustomPopupPlacementCallback") { Description = "Gets or sets a delegate handler method that positions the popup control." },
					new PropertyMetadata("IsPopupOpen") { Description = "Gets or sets whether a child popup is open." },
					new PropertyMetadata("LogicalChildren") { Description = "Gets an enumerator for logical child elements of this element." },
					new PropertyMetadata("PopupContent") { Description = "Gets or sets the content that is displayed on the popup for the button." },
					new PropertyMetadata("PopupContentTemplate") { Description = "Gets or sets the DataTemplate to use for the PopupButtonBase.PopupContent." },
					new PropertyMetadata("PopupContentTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the PopupButtonBase.PopupContent." },
					new PropertyMetadata("PopupHasBorder") { Description = "Gets or sets whether the popup should display a border." },
					new PropertyMetadata("PopupHorizontalOffset") { Description = "Gets or sets the offset from the left of the area that is specified for the popup control content by a combination of the PopupButtonBase.PopupPlacement, PopupButtonBase.PopupPlacementTarget, and PopupButtonBase.PopupPlacementRectangle properties." },
					new PropertyMetadata("PopupPlacement") { Description = "Gets or sets the orientation of the popup when the it opens, and specifies the behavior of the popup when it overlaps screen boundaries." },
					new PropertyMetadata("PopupPlacementRectangle") { Description = "Gets or sets the rectangle relative to which the popup control is positioned when it opens." },
					new PropertyMetadata("PopupPlacementTarget") { Description = "Gets or sets the element relative to which the popup is positioned when it opens." },
					new PropertyMetadata("PopupResizeMode") { Description = "Gets or sets a ControlResizeMode that specifies the popup's resizing capabilities." },
					new PropertyMetadata("PopupVerticalOffset") { Description = "Gets or sets the offset from the top of the area that is specified for the popup control content by a combination of the PopupButtonBase.PopupPlacement, PopupButtonBase.PopupPlacementTarget, and PopupButtonBase.PopupPlacementRectangle properties." },
				}
			};
			// Not browsable. The nine names are exactly the property set of WPF's IScrollInfo
			// interface, and each is described in the usual terms of that interface: extent,
			// viewport, offsets and scroll owner.
			yield return new TypeMetadata(TypeIdentifiers.PopupContentDecorator)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanHorizontallyScroll") { Description = "Gets or sets a value that indicates whether scrolling on the horizontal axis is possible." },
					new PropertyMetadata("CanVerticallyScroll") { Description = "Gets or sets a value that indicates whether scrolling on the vertical axis is possible." },
					new PropertyMetadata("ExtentHeight") { Description = "Gets the vertical size of the extent." },
					new PropertyMetadata("ExtentWidth") { Description = "Gets the horizontal size of the extent." },
					new PropertyMetadata("HorizontalOffset") { Description = "Gets the horizontal offset of the scrolled content." },
					new PropertyMetadata("ScrollOwner") { Description = "Gets or sets a ScrollViewer element that controls scrolling behavior." },
					new PropertyMetadata("VerticalOffset") { Description = "Gets the vertical offset of the scrolled content." },
					new PropertyMetadata("ViewportHeight") { Description = "Gets the vertical size of the viewport for this content." },
					new PropertyMetadata("ViewportWidth") { Description = "Gets the horizontal size of the viewport for this content." },
				}
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.PopupContentPresenter)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.PopupGalleryFilterButton)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.PopupScrollViewer)
			{
				IsToolboxBrowsable = false,
			};
			// VisibleItems and OverflowedItems split the toolbar's items between the main control
			// and the overflow popup, and IsOverflowed reports whether the second set is in use.
			// Ribbon mirrors the ToggleMinimizationButton property of the same name.
			yield return new TypeMetadata(TypeIdentifiers.QuickAccessToolBar)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("HasItems") { Description = "Gets whether the QAT contains any items." },
					new PropertyMetadata("IsBelowRibbon") { Description = "Gets whether the QAT is below the ribbon." },
					new PropertyMetadata("IsCustomizeButtonVisible") { Description = "Gets whether the customize button is visible next to the QAT." },
					new PropertyMetadata("IsOverflowed") { Description = "Gets whether the QAT is overflowed with items." },
					new PropertyMetadata("IsTitleBarActive") { Description = "Gets or sets whether the title bar containing the QAT is currently active." },
					new PropertyMetadata("ItemsSource") { Description = "Gets or sets the items source for the toolbar." },
					new PropertyMetadata("OverflowedItems") { Description = "Gets an DeferrableObservableCollection<UIElement> that contains the items that should appear on the overflow popup." },
					new PropertyMetadata("Ribbon") { Description = "Gets or sets the QuickAccessToolBar.Ribbon to attach to." },
					new PropertyMetadata("UseAccentStyle") { Description = "Gets or sets whether to use an accent style for rendering the QAT's contents." },
					new PropertyMetadata("VisibleItems") { Description = "Gets an DeferrableObservableCollection<UIElement> that contains the items that should appear on the main control." },
				}
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.QuickAccessToolBarCustomizeButton)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.QuickAccessToolBarOverflowButton)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGalleryPanel)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGalleryPopupButton)
			{
				IsToolboxBrowsable = false,
			};
			// ApplicationName and DocumentName repeat the RibbonWindow text exactly. Keep both
			// entries in step if either description changes.
			yield return new TypeMetadata(TypeIdentifiers.RibbonWindowTitleBarText)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ApplicationName") { Description = "Gets or sets the name of the application." },
					new PropertyMetadata("DocumentName") { Description = "Gets or sets the name of the current document, if any." },
					new PropertyMetadata("HorizontalContentAlignment") { Description = "Gets or sets the HorizontalAlignment of the text." },
					new PropertyMetadata("Padding") { Description = "Gets or sets the padding around the text." },
				}
			};
			// Not browsable. CanScrollLeft, CanScrollRight and IsMinContentWidth are read-only
			// state, while ScrollOffset and SelectionElement are settable.
			yield return new TypeMetadata(TypeIdentifiers.ScrollableHorizontalSelector)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanScrollLeft") { Description = "Gets whether the items can scroll left." },
					new PropertyMetadata("CanScrollRight") { Description = "Gets whether the items can scroll right." },
					new PropertyMetadata("IsMinContentWidth") { Description = "Gets whether the items are all at minimum width." },
					new PropertyMetadata("ScrollOffset") { Description = "Gets or sets the current scroll offset." },
					new PropertyMetadata("SelectionElement") { Description = "Gets or sets the FrameworkElement to animate as a selection element." },
				}
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.ScrollBarThumbDecoration)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.ScrollViewerItemsPresenter)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.TabPanelItemsControl)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.TabStrip)
			{
				IsToolboxBrowsable = false,
			};
			// The ControlBase list plus the Hint trio, for twenty-two entries, without
			// ComboBoxBase's IsPointerOver. HasLabel sits after HintTemplateSelector rather than
			// next to HasImage; this order is simply the Add order. The Hint text says textbox
			// where ComboBoxBase says combobox.
			yield return new TypeMetadata(TypeIdentifiers.TextBoxBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanUpdateCanExecuteWhenHidden") { Description = "Gets whether the control gets its TextBoxBase.UpdateCanExecute method called even when it is hidden." },
					new PropertyMetadata("Command") { Description = "Gets or sets the ICommand that is attached to the control." },
					new PropertyMetadata("CommandParameter") { Description = "Gets or sets a user defined data value that can be passed to the TextBoxBase.Command when it is executed." },
					new PropertyMetadata("CommandTarget") { Description = "Gets or sets the object that the command is being executed on." },
					new PropertyMetadata("Context") { Description = "Gets or sets a ControlContext that describes the current context of the control." },
					new PropertyMetadata("HasImage") { Description = "Gets whether the control has an image available for display." },
					new PropertyMetadata("Hint") { Description = "Gets or sets the hint to display when the textbox is empty." },
					new PropertyMetadata("HintTemplate") { Description = "Gets or sets a data template used to display the hint of the textbox." },
					new PropertyMetadata("HintTemplateSelector") { Description = "Gets or sets a data template selector that enables an application writer to provide custom template-selection logic for the hint." },
					new PropertyMetadata("HasLabel") { Description = "Gets whether the control has a label available for display." },
					new PropertyMetadata("Id") { Description = "Gets or sets the control ID, which can be used to identify the control." },
					new PropertyMetadata("ImageSourceLarge") { Description = "Gets or sets the ImageSource for the 32x32 image to display for the control." },
					new PropertyMetadata("ImageSourceSmall") { Description = "Gets or sets the ImageSource for the 16x16 image to display for the control." },
					new PropertyMetadata("IsHighlighted") { Description = "Gets or sets whether the control is currently highlighted in a menu." },
					new PropertyMetadata("KeyTipAccessText") { Description = "Gets or sets the key tip access text for the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display for the control." },
					new PropertyMetadata("ScreenTipDescription") { Description = "Gets or sets the description object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the footer object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the header object that will be displayed in screen tips for the control." },
					new PropertyMetadata("ScreenTipHelpUri") { Description = "Gets or sets the Uri specifying the location of context-sensitive help related to the control when its screen tip is displayed and F1 is pressed." },
					new PropertyMetadata("ScreenTipImageSource") { Description = "Gets or sets the ImageSource for the image that will be displayed in screen tips for the control." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets a TextBoxBase.VariantSize that indicates the control's current variant size." },
				}
			};
			// Not browsable. Foreground and StateForeground are two brushes, and IsStateActive is
			// the flag that separates the two cases in their descriptions.
			yield return new TypeMetadata(TypeIdentifiers.TwoLineLabel)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Foreground") { Description = "Gets or sets the foreground Brush." },
					new PropertyMetadata("IsStateActive") { Description = "Gets or sets whether a state is active." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label." },
					new PropertyMetadata("StateForeground") { Description = "Gets or sets the state foreground Brush." },
				}
			};
			// Not browsable. IdealWidth is read-only and Label is settable.
			yield return new TypeMetadata(TypeIdentifiers.ZeroWidthLabel)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("IdealWidth") { Description = "Gets the ideal width of the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label." },
				}
			};
			// The first of the three customization-related entries, all not browsable. Its only
			// property is Label.
			yield return new TypeMetadata(TypeIdentifiers.RibbonControlCustomizationCategory)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Label") { Description = "Gets or sets the category label." },
				}
			};
			// "Type" is just a string naming a property on this type and does not refer to
			// System.Type. Instance is described as null-relevant only for clones, and Id and
			// Label identify the control.
			yield return new TypeMetadata(TypeIdentifiers.RibbonControlPathItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Id") { Description = "Gets or sets the ID for the control." },
					new PropertyMetadata("Instance") { Description = "Gets or sets the actual instance reference to the control if the control is not a clone." },
					new PropertyMetadata("Label") { Description = "Gets or sets the label for the control." },
					new PropertyMetadata("Type") { Description = "Gets or sets the RibbonControlPathItem.Type of the control." },
				}
			};
			// Not browsable. Control holds the referenced element, while ImageSource and Label
			// describe how it appears in the customization UI.
			yield return new TypeMetadata(TypeIdentifiers.RibbonControlReference)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Control") { Description = "Gets or sets the UIElement that is referenced." },
					new PropertyMetadata("ControlType") { Description = "Gets or sets a CommonControlType specifying the type of control." },
					new PropertyMetadata("ImageSource") { Description = "Gets or sets the image that should be displayed in the customization UI." },
					new PropertyMetadata("Label") { Description = "Gets or sets the label that should be displayed in the customization UI." },
				}
			};
			// The first of the command parameter entries, all not browsable. This one sets only
			// the flag.
			yield return new TypeMetadata(TypeIdentifiers.BrushValueCommandParameter)
			{
				IsToolboxBrowsable = false,
			};
			// The only command parameter entry with properties: Handled, IsChecked and Tag.
			// IsChecked repeats the ButtonBase text exactly.
			yield return new TypeMetadata(TypeIdentifiers.CheckableCommandParameter)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Handled") { Description = "Gets or sets whether the parameter has been handled." },
					new PropertyMetadata("IsChecked") { Description = "Gets or sets whether the control is checked." },
					new PropertyMetadata("Tag") { Description = "Gets or sets an arbitrary object value that can be used to store custom information about this element." },
				}
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.DoubleValueCommandParameter)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.FontFamilyValueCommandParameter)
			{
				IsToolboxBrowsable = false,
			};
			// Not browsable, with no property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.ObjectValueCommandParameter)
			{
				IsToolboxBrowsable = false,
			};
			// The last yield; when the consumer moves past it, the iterator ends and enumeration
			// completes. A new type is added by inserting another yield return, anywhere in the
			// sequence or before the method's closing brace.
			yield return new TypeMetadata(TypeIdentifiers.StringValueCommandParameter)
			{
				IsToolboxBrowsable = false,
			};
		}
	}
}
