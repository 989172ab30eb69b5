/*
 * Builds the designer metadata for the types named in TypeIdentifiers and returns it to the base
 * class through GetReflectedTypeMetadata. The method is an iterator. No TypeMetadata or
 * PropertyMetadata is created until the caller starts enumerating, and each new enumeration runs
 * the body again from the top, so callers never share or cache objects through it. An entry may
 * set only the toolbox flag, set the flag and add PropertyMetadata entries that pair a property
 * name with description text, or set nothing at all. Every name and description is a string
 * literal, so the compiler never checks any of them against the controls they describe.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Bars.Design
{
	public partial class AttributeTableProvider : AttributeTableProviderBase
	{
		/// <summary>
		/// Returns one entry for each type in <see cref="TypeIdentifiers" />. Toolbox visibility and
		/// property descriptions are those the older-API designer of the same product (part 011)
		/// gives the type; a type that designer does not describe gets an entry without them.
		/// </summary>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata()
		{
			// BarButton is marked for the toolbox and gets descriptions for the names listed
			// below. Properties = { ... } without new is a nested collection initializer: it calls
			// Add on the collection the TypeMetadata instance already exposes and does not assign
			// a new one. That collection must therefore exist once the constructor returns, or the
			// first Add throws. References such as BarButton.Label or BarPopupButtonBase.Command
			// inside the descriptions are plain text, so a renamed member leaves them stale
			// without any compile error.
			yield return new TypeMetadata(TypeIdentifiers.BarButton)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CanCloneToRibbonQuickAccessToolBar") { Description = "Gets or sets whether the control can be cloned to the ribbon quick-access toolbar." },
					new PropertyMetadata("HasLabel") { Description = "Gets whether the control has a BarButton.Label available." },
					new PropertyMetadata("ImageSourceResolved") { Description = "Gets the resolved ImageSource for the image to use in the control's template." },
					new PropertyMetadata("InputGestureText") { Description = "Gets or sets the input gesture text to display in menu items and screen tips, which overrides any auto-generated input gesture text from the BarPopupButtonBase.Command." },
					new PropertyMetadata("IsInputGestureTextVisible") { Description = "Gets or sets whether the input gesture text is allowed to be visible in the user interface." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("LargeImageSource") { Description = "Gets or sets the ImageSource for a large image, generally 32x32 size." },
					new PropertyMetadata("MediumImageSource") { Description = "Gets or sets the ImageSource for a medium image, generally 24x24 size." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("StaysOpenOnClick") { Description = "Gets or sets whether the button doesn't try to restore focus to the main focus scope when clicked." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the BarButton.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("ToolBarItemCollapseBehavior") { Description = "Gets or sets the ItemCollapseBehavior for the control when in a ribbon using Simplified layout mode." },
					new PropertyMetadata("ToolBarItemVariantBehavior") { Description = "Gets or sets the ItemVariantBehavior for the control when in a toolbar, which also applies when in a ribbon using Simplified layout mode." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control." },
				},
			};
			// Only the toolbox flag is set here. The Properties collection gets no Add calls, so
			// BarCheckBox receives no property descriptions from this method, unlike BarButton
			// above.
			yield return new TypeMetadata(TypeIdentifiers.BarCheckBox)
			{
				IsToolboxBrowsable = true,
			};
			// The longest list outside Ribbon, kept in alphabetical order by property name.
			// Nothing in this method depends on that order, but inserting new names by spelling
			// keeps the list easy to scan. IsUnmatchedTextAllowed and UnmatchedTextCommand refer
			// to each other, and to BarComboBox.Text, only inside their text. A rename of any of
			// those members means editing several strings here by hand.
			yield return new TypeMetadata(TypeIdentifiers.BarComboBox)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the control's border." },
					new PropertyMetadata("HasDropShadow") { Description = "Gets or sets whether the popup has a drop shadow." },
					new PropertyMetadata("HasLabel") { Description = "Gets whether the control has a Label available." },
					new PropertyMetadata("InlineImageSource") { Description = "Gets the image source for the selected item to display in the combobox, set via the BarComboBox.InlineImageSourcePath property." },
					new PropertyMetadata("InlineImageSourcePath") { Description = "Gets or sets the path to an ImageSource gallery item property, corresponding to optional inline image display." },
					new PropertyMetadata("IsEditable") { Description = "Gets or sets whether the combobox is editable." },
					new PropertyMetadata("IsPopupOpen") { Description = "Gets or sets whether the popup is currently open." },
					new PropertyMetadata("IsPreviewEnabledWhenPopupClosed") { Description = "Gets or sets whether an editable combobox will preview a gallery item if the item is matched by typed text while the popup is closed." },
					new PropertyMetadata("IsReadOnly") { Description = "Gets or sets whether the combobox is read-only." },
					new PropertyMetadata("IsStarSizingAllowed") { Description = "Gets or sets whether the control can star-size and fill available space when appropriate." },
					new PropertyMetadata("IsTextCompletionEnabled") { Description = "Gets or sets whether the control will attempt to complete typed text with a matching item." },
					new PropertyMetadata("IsUnmatchedTextAllowed") { Description = "Gets or sets whether committed BarComboBox.Text that is unable to be matched to a gallery item will raise the BarComboBox.UnmatchedTextCommand and possibly be allowed." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("MaxPopupHeight") { Description = "Gets or sets the maximum popup height." },
					new PropertyMetadata("PlaceholderText") { Description = "Gets or sets the placeholder text to display when the control is empty." },
					new PropertyMetadata("PopupAnimation") { Description = "Gets or sets the BarComboBox.PopupAnimation to use in the popup." },
					new PropertyMetadata("PopupBackground") { Description = "Gets or sets the Brush for the popup's background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "Gets or sets the Brush for the popup's border." },
					new PropertyMetadata("PopupBorderThickness") { Description = "Gets or sets the Thickness of the popup's border." },
					new PropertyMetadata("PopupCornerRadius") { Description = "Gets or sets the BarComboBox.CornerRadius of the popup's border." },
					new PropertyMetadata("PopupHorizontalOffset") { Description = "Gets or sets the horizontal offset of the popup." },
					new PropertyMetadata("PopupIndicatorTemplate") { Description = "Gets or sets the DataTemplate for the popup indicator." },
					new PropertyMetadata("PopupPadding") { Description = "Gets or sets the Thickness of the popup's padding." },
					new PropertyMetadata("PopupVerticalOffset") { Description = "Gets or sets the vertical offset of the popup." },
					new PropertyMetadata("RequestedWidth") { Description = "Gets or sets the requested width of the control." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("Text") { Description = "Gets or sets the text to display in the control." },
					new PropertyMetadata("TextPath") { Description = "Gets or sets the path to a string gallery item property, corresponding to BarComboBox.Text display and entry." },
					new PropertyMetadata("UnmatchedTextCommand") { Description = "Gets or sets the ICommand to execute when BarComboBox.Text is committed that is unable to be matched to a gallery item or when ItemsControl.IsTextSearchEnabled is false." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control." },
				},
			};
			// The four entries describe the mini-toolbar surface of the context menu.
			// MiniToolBarStyle's text names both BarContextMenu.MiniToolBar and
			// MiniToolBarContent, which are also listed as separate entries in this block.
			// Renaming either property therefore touches three strings: its own PropertyMetadata
			// name and two descriptions.
			yield return new TypeMetadata(TypeIdentifiers.BarContextMenu)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("IsMiniToolBarAbove") { Description = "Gets whether the mini-toolbar is above the menu." },
					new PropertyMetadata("MiniToolBar") { Description = "Gets the BarContextMenu.MiniToolBar in use." },
					new PropertyMetadata("MiniToolBarContent") { Description = "Gets or sets the mini-toolbar." },
					new PropertyMetadata("MiniToolBarStyle") { Description = "Gets or sets the Style that targets BarContextMenu.MiniToolBar and is applied to the instance generated by the BarContextMenu.MiniToolBarContent property." },
				},
			};
			// Explicitly hidden from the toolbox, yet still given property descriptions. The flag
			// and the Properties list are set independently, so a type can stay out of the toolbox
			// while its properties are still documented. BarGalleryItem follows the pattern, seen
			// throughout this method, of item types set to false while many of their container
			// types are set to true.
			yield return new TypeMetadata(TypeIdentifiers.BarGalleryItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("HasHighlight") { Description = "Gets whether the gallery item should be highlighted." },
					new PropertyMetadata("IsHighlighted") { Description = "Gets or sets whether the gallery item is currently highlighted." },
					new PropertyMetadata("IsPressed") { Description = "Gets whether the gallery item is currently pressed." },
					new PropertyMetadata("IsSelected") { Description = "Gets or sets whether the gallery item is currently selected." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("LayoutBehavior") { Description = "Gets or sets a BarGalleryItemLayoutBehavior indicating how the gallery item should be visually displayed." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("UseAccentedBorder") { Description = "Gets or sets whether to use an accented item border, common when they have vibrant content such as color swatches." },
					new PropertyMetadata("UseMenuItemAppearance") { Description = "Gets or sets whether to use a menu item appearance, common for single-column menu galleries." },
				},
			};
			// No object initializer, so neither the flag nor the property list is touched. The
			// entry keeps whatever value the TypeMetadata constructor gives IsToolboxBrowsable,
			// which may not match the explicit false written on the neighbouring menu entries.
			// This method adds no property descriptions for it.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuControlWrapper);
			// Hidden from the toolbox but described. MinColumnCount and MaxColumnCount are
			// separate entries, and nothing here relates their values. The mentions of
			// ICollectionView, ItemsSource and GroupItem in the text are plain words, not type
			// references, so they compile no matter which assemblies are referenced.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuGallery)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AreSurroundingSeparatorsAllowed") { Description = "Gets or sets whether the menu gallery can render surrounding separators." },
					new PropertyMetadata("CanCategorize") { Description = "Gets or sets whether the gallery sorts and displays items by category when an ICollectionView is set to the ItemsSource." },
					new PropertyMetadata("CanFilter") { Description = "Gets or sets whether the gallery supports filtering of items by category." },
					new PropertyMetadata("CategoryContainerStyle") { Description = "Gets or sets the Style that targets GroupItem, used to represent categories." },
					new PropertyMetadata("CategoryHeaderTemplate") { Description = "Gets or sets the DataTemplate to display the category header." },
					new PropertyMetadata("HasCategoryHeaders") { Description = "Gets or sets whether the gallery has category headers when categorizing." },
					new PropertyMetadata("IsFilterButtonVisible") { Description = "Gets whether the filter button is visible." },
					new PropertyMetadata("MaxColumnCount") { Description = "Gets or sets the maximum number of columns." },
					new PropertyMetadata("MinColumnCount") { Description = "Gets or sets the minimum number of columns." },
					new PropertyMetadata("ResizeMode") { Description = "Gets or sets a ControlResizeMode that indicates how the menu that contains the gallery can resize." },
					new PropertyMetadata("SelectedFilterCategory") { Description = "Gets or sets the selected filter category name." },
					new PropertyMetadata("SelectFilterCategoryCommand") { Description = "Provides an ICommand used to select the filter category specified in the command parameter." },
					new PropertyMetadata("UseMenuItemAppearance") { Description = "Gets or sets whether to use a menu item appearance for gallery items, common for single-column menu galleries." },
					new PropertyMetadata("UseMenuItemIndent") { Description = "Gets or sets whether to align gallery items in a menu so that they indent past the menu's icon column." },
				},
			};
			// A one-item collection initializer still calls Add once. Writing it in the same form
			// as the long lists means more names can be appended later without restructuring the
			// entry.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuHeading)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
				},
			};
			// Shares many property names and word-for-word descriptions with BarButton, such as
			// Key, KeyTipText, ScreenTipHeader and SmallImageSource. Each yield builds its own
			// PropertyMetadata instances, so changing the wording of a shared description means
			// editing every entry that repeats it. CanEffectivelyExecute and
			// CanEffectivelyOpenSubMenu are worded as read-only, but this method records only the
			// text, not any read-only setting.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanCloneToRibbonQuickAccessToolBar") { Description = "Gets or sets whether the control can be cloned to the ribbon quick-access toolbar." },
					new PropertyMetadata("CanEffectivelyExecute") { Description = "Gets whether the control can effectively execute the MenuItem.Command." },
					new PropertyMetadata("CanEffectivelyOpenSubMenu") { Description = "Gets whether the control can effectively open its sub-menu." },
					new PropertyMetadata("CanSelectOnPointerOver") { Description = "Gets or sets whether the control can focus the menu item on pointer over." },
					new PropertyMetadata("Description") { Description = "Gets or sets the extended description of the menu item, displayed in large menu items." },
					new PropertyMetadata("IsInputGestureTextVisible") { Description = "Gets or sets whether the input gesture text is allowed to be visible in the user interface." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("LargeImageSource") { Description = "Gets or sets the ImageSource for a large image, generally 32x32 size." },
					new PropertyMetadata("PopupOpeningCommand") { Description = "Gets or sets the ICommand that executes before the menu item's popup is opened, allowing its items to be customized in MVVM scenarios." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the BarMenuItem.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("UseLargeSize") { Description = "Gets or sets whether to use a large size." },
				},
			};
			// The initializer sets only the flag, to false. This entry differs from a bare new
			// TypeMetadata(...) line only in that the flag is forced instead of left at the
			// constructor's value. Compare BarSeparator, which forces it to true.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuSeparator)
			{
				IsToolboxBrowsable = false,
			};
			// Uses the same toolbox flag as BarButton and many of the same descriptions, but lacks
			// HasLabel, InputGestureText, IsInputGestureTextVisible, KeyTipText, Label and
			// StaysOpenOnClick, and adds PopupIndicatorMargin. Only the names listed in a block
			// receive a description from this method, so a property missing here simply gets none.
			yield return new TypeMetadata(TypeIdentifiers.BarPopupButton)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CanCloneToRibbonQuickAccessToolBar") { Description = "Gets or sets whether the control can be cloned to the ribbon quick-access toolbar." },
					new PropertyMetadata("ImageSourceResolved") { Description = "Gets the resolved ImageSource for the image to use in the control's template." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("LargeImageSource") { Description = "Gets or sets the ImageSource for a large image, generally 32x32 size." },
					new PropertyMetadata("MediumImageSource") { Description = "Gets or sets the ImageSource for a medium image, generally 24x24 size." },
					new PropertyMetadata("PopupIndicatorMargin") { Description = "Gets or sets the Thickness of the margin around the popup indicator." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("ToolBarItemCollapseBehavior") { Description = "Gets or sets the ItemCollapseBehavior for the control when in a ribbon using Simplified layout mode." },
					new PropertyMetadata("ToolBarItemVariantBehavior") { Description = "Gets or sets the ItemVariantBehavior for the control when in a toolbar, which also applies when in a ribbon using Simplified layout mode." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control." },
				},
			};
			// Toolbox-visible with no property descriptions. Contrast BarMenuSeparator above,
			// which is set to false. The two separators are separate entries, and neither inherits
			// the other's settings here.
			yield return new TypeMetadata(TypeIdentifiers.BarSeparator)
			{
				IsToolboxBrowsable = true,
			};
			// RowCount and ColumnCount are described next to the three heading-text properties.
			// HeadingText is worded as read-only ("Gets"), while DefaultHeadingText and
			// SizeHeadingTextFormat are settable. That distinction lives only in the description
			// text, because PropertyMetadata here receives a name and a Description and nothing
			// more.
			yield return new TypeMetadata(TypeIdentifiers.BarSizeSelectionMenuGallery)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ColumnCount") { Description = "Gets or sets the number of columns." },
					new PropertyMetadata("DefaultHeadingText") { Description = "Gets or sets the default heading text that is displayed above the menu gallery." },
					new PropertyMetadata("HeadingText") { Description = "Gets the current heading text that is displayed above the menu gallery." },
					new PropertyMetadata("RowCount") { Description = "Gets or sets the number of rows." },
					new PropertyMetadata("SizeHeadingTextFormat") { Description = "Gets or sets the format string to use for the heading when the end user is selecting a size in the gallery." },
				},
			};
			// Only the two input-gesture properties are described, with text identical to
			// BarButton's entries. No other property of this type gets a description from this
			// method. To add one, append a PropertyMetadata inside the existing braces.
			yield return new TypeMetadata(TypeIdentifiers.BarSplitButton)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("InputGestureText") { Description = "Gets or sets the input gesture text to display in menu items and screen tips, which overrides any auto-generated input gesture text from the BarPopupButtonBase.Command." },
					new PropertyMetadata("IsInputGestureTextVisible") { Description = "Gets or sets whether the input gesture text is allowed to be visible in the user interface." },
				},
			};
			// Hidden and undescribed. Like BarMenuItem, this menu-side item is set to false, while
			// the toolbar-side BarSplitButton is set to true.
			yield return new TypeMetadata(TypeIdentifiers.BarSplitMenuItem)
			{
				IsToolboxBrowsable = false,
			};
			// A single IsChecked entry whose text matches the one on BarToggleButton further down.
			// The two are separate PropertyMetadata objects, so changing one description does not
			// change the other.
			yield return new TypeMetadata(TypeIdentifiers.BarSplitToggleButton)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("IsChecked") { Description = "Gets or sets whether the control is checked." },
				},
			};
			// Command, CommandParameter and CommandTarget are described as a group, and the last
			// two refer to BarTextBox.Command in text. This list includes
			// ToolBarItemCollapseBehavior but not ToolBarItemVariantBehavior, which BarButton has.
			// As elsewhere, a property left out of the block gets no description from here.
			yield return new TypeMetadata(TypeIdentifiers.BarTextBox)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CanCloneToRibbonQuickAccessToolBar") { Description = "Gets or sets whether the control can be cloned to the ribbon quick-access toolbar." },
					new PropertyMetadata("Command") { Description = "Gets or sets the ICommand to execute when text is committed." },
					new PropertyMetadata("CommandParameter") { Description = "Gets or sets the parameter for the BarTextBox.Command." },
					new PropertyMetadata("CommandTarget") { Description = "Gets or sets the IInputElement target for the BarTextBox.Command." },
					new PropertyMetadata("IsStarSizingAllowed") { Description = "Gets or sets whether the control can star-size and fill available space when appropriate." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("PlaceholderText") { Description = "Gets or sets the placeholder text to display when the control is empty." },
					new PropertyMetadata("RequestedWidth") { Description = "Gets or sets the requested width of the control." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the BarTextBox.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("ToolBarItemCollapseBehavior") { Description = "Gets or sets the ItemCollapseBehavior for the control when in a ribbon using Simplified layout mode." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control." },
				},
			};
			// Toolbox-visible with one described property, mirroring BarSplitToggleButton's
			// IsChecked entry word for word.
			yield return new TypeMetadata(TypeIdentifiers.BarToggleButton)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("IsChecked") { Description = "Gets or sets whether the control is checked." },
				},
			};
			// Hidden from the toolbox. Its Text entry has key-tip-specific wording rather than the
			// generic "text to display" used by BarComboBox, so a shared edit to Text descriptions
			// should check both entries.
			yield return new TypeMetadata(TypeIdentifiers.KeyTip)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the control's border." },
					new PropertyMetadata("Text") { Description = "Gets or sets the key tip text to display." },
				},
			};
			// Hidden from the toolbox. According to the descriptions on the BarContextMenu entry,
			// a mini-toolbar is supplied through that menu's MiniToolBarContent. The four entries
			// here cover the mini-toolbar's own layout and appearance properties.
			yield return new TypeMetadata(TypeIdentifiers.MiniToolBar)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanUseMultiRowLayout") { Description = "Gets or sets whether the items can be arranged in a multi-row layout." },
					new PropertyMetadata("HasDropShadow") { Description = "Gets or sets whether the mini-toolbar displays a drop shadow." },
					new PropertyMetadata("SeparatorBrush") { Description = "Gets or sets the Brush to render separators." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// Toolbox-visible with no descriptions, while its item type on the next entry is set
			// to false. This follows the container-shown, item-hidden pattern used elsewhere in
			// this method.
			yield return new TypeMetadata(TypeIdentifiers.RecentDocumentControl)
			{
				IsToolboxBrowsable = true,
			};
			// Hidden and undescribed. The flag is written out as false, so its value does not
			// depend on the TypeMetadata default the way the bare entries' values do.
			yield return new TypeMetadata(TypeIdentifiers.RecentDocumentItem)
			{
				IsToolboxBrowsable = false,
			};
			// The largest entry. Its list is alphabetical in four separate runs rather than one:
			// general ribbon properties, then application button, backstage and minimize
			// properties, then quick-access toolbar properties, then the two tab-row toolbar
			// properties. A new name fits into the run it relates to. The \' sequences are
			// ordinary apostrophes in a C# regular string literal, so those descriptions are
			// identical to unescaped ones.
			yield return new TypeMetadata(TypeIdentifiers.Ribbon)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("AreTabsVisible") { Description = "Gets or sets whether tabs are visible above the ribbon\'s main content area." },
					new PropertyMetadata("CanChangeLayoutMode") { Description = "Gets or sets whether the end user can change the layout mode." },
					new PropertyMetadata("ClearFooterCommand") { Description = "Gets or sets a command that, when invoked, will clear the footer." },
					new PropertyMetadata("CloneService") { Description = "Gets or sets the service used to clone objects." },
					new PropertyMetadata("CollapseThresholdSize") { Description = "Gets or sets the threshold Size that triggers a ribbon collapse if the ribbon is sized smaller" },
					new PropertyMetadata("ContextualTabGroups") { Description = "Gets the collection of optional contextual tab groups within the ribbon." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the control\'s border." },
					new PropertyMetadata("FooterContent") { Description = "Gets or sets the optional footer content." },
					new PropertyMetadata("GroupLabelMode") { Description = "Gets or sets the RibbonGroupLabelMode that specifies when a RibbonGroup is labeled." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Gets or sets whether animation is enabled." },
					new PropertyMetadata("IsCollapsed") { Description = "Gets or sets whether the ribbon is currently collapsed." },
					new PropertyMetadata("IsCollapsible") { Description = "Gets or sets whether the ribbon collapses when it becomes smaller than a minimum threshold w" },
					new PropertyMetadata("IsContentContainerVisible") { Description = "Gets whether the content container is visible." },
					new PropertyMetadata("IsFooterSeparatorVisible") { Description = "Gets whether the footer separator is visible." },
					new PropertyMetadata("IsFooterVisible") { Description = "Gets whether the footer is visible." },
					new PropertyMetadata("IsOptionsButtonVisible") { Description = "Gets or sets whether the options button is visible." },
					new PropertyMetadata("ItemContainerTemplateSelector") { Description = "Gets or sets the ItemContainerTemplateSelector that creates UI controls for bar control view" },
					new PropertyMetadata("LayoutMode") { Description = "Gets or sets a RibbonLayoutMode that indicates the current layout mode (Classic vs. Simplified" },
					new PropertyMetadata("OptionsButtonKeyTipText") { Description = "Gets or sets the key tip text for the options button." },
					new PropertyMetadata("OptionsButtonLabel") { Description = "Gets or sets the text label for the options button." },
					new PropertyMetadata("OptionsButtonToolTip") { Description = "Gets or sets the tooltip for the options button." },
					new PropertyMetadata("SetLayoutModeCommand") { Description = "Gets the ICommand to set the Ribbon.LayoutMode property to the RibbonLayoutMode command param" },
					new PropertyMetadata("SetUserInterfaceDensityCommand") { Description = "Gets the ICommand to set the Ribbon.UserInterfaceDensity property to the UserInterfaceDensity" },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear" },
					new PropertyMetadata("ApplicationButtonContent") { Description = "Gets or sets the application button." },
					new PropertyMetadata("ApplicationButtonStyle") { Description = "Gets or sets the Style that targets RibbonApplicationButton and is applied to the instance g" },
					new PropertyMetadata("BackstageContent") { Description = "Gets or sets the backstage." },
					new PropertyMetadata("BackstageStyle") { Description = "Gets or sets the Style that targets RibbonBackstage and is applied to the instance generated" },
					new PropertyMetadata("IsApplicationButtonVisible") { Description = "Gets or sets whether the application button is visible." },
					new PropertyMetadata("IsMinimizable") { Description = "Gets or sets whether the ribbon is minimizable." },
					new PropertyMetadata("IsMinimized") { Description = "Gets or sets whether the ribbon is currently minimized." },
					new PropertyMetadata("IsMinimizedPopupOpen") { Description = "Gets whether the ribbon\'s minimized popup is open." },
					new PropertyMetadata("SetIsMinimizedCommand") { Description = "Gets the ICommand to set the Ribbon.IsMinimized property to the Boolean command parameter va" },
					new PropertyMetadata("AddToQuickAccessToolBarCommand") { Description = "Gets the ICommand used to add an element passed in the command parameter to the quick-access" },
					new PropertyMetadata("AllowLabelsOnQuickAccessToolBar") { Description = "Gets or sets whether the quick-access toolbar allows labels when it is below the ribbon." },
					new PropertyMetadata("IsQuickAccessToolBarSeparatorVisible") { Description = "Gets whether the quick-access toolbar\'s separator is visible." },
					new PropertyMetadata("QuickAccessToolBarContent") { Description = "Gets or sets the quick-access toolbar." },
					new PropertyMetadata("QuickAccessToolBarLocation") { Description = "Gets or sets a RibbonQuickAccessToolBarLocation that indicates the current location of the qu" },
					new PropertyMetadata("QuickAccessToolBarMode") { Description = "Gets or sets a RibbonQuickAccessToolBarMode that indicates the current display mode for the qu" },
					new PropertyMetadata("QuickAccessToolBarStyle") { Description = "Gets or sets the Style that targets RibbonQuickAccessToolBar and is applied to the instance g" },
					new PropertyMetadata("RemoveFromQuickAccessToolBarCommand") { Description = "Gets the ICommand used to remove an element passed in the command parameter from the quick-ac" },
					new PropertyMetadata("SetQuickAccessToolBarLocationCommand") { Description = "Gets the ICommand to set the Ribbon.QuickAccessToolBarLocation property to the RibbonQuickAcce" },
					new PropertyMetadata("SetQuickAccessToolBarModeCommand") { Description = "Gets the ICommand to set the Ribbon.QuickAccessToolBarMode property to the RibbonQuickAccessT" },
					new PropertyMetadata("ToggleAllowLabelsOnQuickAccessToolBarCommand") { Description = "Gets the ICommand used to toggle whether the quick-access toolbar allows labels." },
					new PropertyMetadata("TabRowToolBarContent") { Description = "Gets or sets the tab row toolbar." },
					new PropertyMetadata("TabRowToolBarStyle") { Description = "Gets or sets the Style that targets RibbonTabRowToolBar and is applied to the instance genera" },
				},
			};
			// Hidden and undescribed here. The Ribbon entry's ApplicationButtonContent and
			// ApplicationButtonStyle descriptions are the only text in this method about how the
			// application button is supplied and styled.
			yield return new TypeMetadata(TypeIdentifiers.RibbonApplicationButton)
			{
				IsToolboxBrowsable = false,
			};
			// Toolbox-visible, while its header button, header separator and tab item entries that
			// follow are all set to false. CanClose and IsCloseButtonVisible are described
			// separately, as settable and read-only respectively, and CloseCommand is worded as
			// read-only. As elsewhere, only the wording carries that difference.
			yield return new TypeMetadata(TypeIdentifiers.RibbonBackstage)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CanClose") { Description = "Gets or sets whether the Backstage close button should be visible, and whether Esc can close Backstage." },
					new PropertyMetadata("CanSelectFirstTabOnOpen") { Description = "Gets or sets whether the first tab should be selected when the Backstage is opened." },
					new PropertyMetadata("CloseCommand") { Description = "Gets the ICommand that closes the Backstage." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the control's border." },
					new PropertyMetadata("HeaderBackground") { Description = "Gets or sets the Brush to use for the header's background." },
					new PropertyMetadata("IsBackdropActive") { Description = "Gets whether the system backdrop is being rendered in the background." },
					new PropertyMetadata("IsCloseButtonVisible") { Description = "Gets whether the close button is visible." },
					new PropertyMetadata("IsOpen") { Description = "Gets or sets whether Backstage is open." },
					new PropertyMetadata("MaxHeaderWidth") { Description = "Gets or sets the maximum header width." },
					new PropertyMetadata("MinHeaderWidth") { Description = "Gets or sets the minimum header width." },
					new PropertyMetadata("TitleBarHeight") { Description = "Gets the title bar height." },
				},
			};
			// Hidden and undescribed, like the other backstage parts that follow, apart from the
			// tab item.
			yield return new TypeMetadata(TypeIdentifiers.RibbonBackstageHeaderButton)
			{
				IsToolboxBrowsable = false,
			};
			// Hidden and undescribed. The flag is explicitly false, matching the header button
			// above.
			yield return new TypeMetadata(TypeIdentifiers.RibbonBackstageHeaderSeparator)
			{
				IsToolboxBrowsable = false,
			};
			// Hidden but described. The VariantSize text here is the short form, without the
			// standalone-hosting note that the BarButton, BarComboBox and other VariantSize
			// entries carry. Each entry's text is independent, so making the wording uniform means
			// editing each one.
			yield return new TypeMetadata(TypeIdentifiers.RibbonBackstageTabItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("HeaderAlignment") { Description = "Gets or sets a RibbonBackstageHeaderAlignment indicating the alignment of the control within the ribbon Backstage header." },
					new PropertyMetadata("ImageSourceResolved") { Description = "Gets the resolved ImageSource for the image to use in the control's template." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("LargeImageSource") { Description = "Gets or sets the ImageSource for a large image, generally 32x32 size." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the RibbonBackstageTabItem.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control." },
				},
			};
			// Toolbox-visible with no descriptions, one of four entries (with BarCheckBox,
			// BarSeparator and RecentDocumentControl) that set true and add nothing.
			yield return new TypeMetadata(TypeIdentifiers.RibbonContainerPanel)
			{
				IsToolboxBrowsable = true,
			};
			// Hidden. Key, Label and Title are described as on other keyed controls. The
			// RibbonTabItem entry's ContextualTabGroupKey text says a tab names its group by this
			// string key, but that link exists only in the descriptions.
			yield return new TypeMetadata(TypeIdentifiers.RibbonContextualTabGroup)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the RibbonContextualTabGroup.Label when displayed in screen tips and customization UI." },
				},
			};
			// Toolbox-visible, unlike RibbonGroup below. ItemVariantSize, LayoutMode and
			// Orientation are worded as read-only, while ItemVariantBehavior, SeparatorMode and
			// VariantSize are settable. Every entry is still built the same way, as a name plus
			// Description.
			yield return new TypeMetadata(TypeIdentifiers.RibbonControlGroup)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CanArrangeVertically") { Description = "Gets or sets whether the control group can arrange vertically." },
					new PropertyMetadata("ItemVariantBehavior") { Description = "Gets or sets an ItemVariantBehavior that indicates how variant sizes should be applied to items." },
					new PropertyMetadata("ItemVariantSize") { Description = "Gets a VariantSize indicating the variant size for items." },
					new PropertyMetadata("LayoutMode") { Description = "Gets a RibbonLayoutMode indicating the layout mode in use." },
					new PropertyMetadata("Orientation") { Description = "Gets the orientation of the control." },
					new PropertyMetadata("SeparatorMode") { Description = "Gets or sets a RibbonControlGroupSeparatorMode indicating how separators should be positioned around the control." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control." },
				},
			};
			// A single Kind entry. Its text ties the footer's appearance to a RibbonFooterKind
			// value, and the Ribbon entry's FooterContent and ClearFooterCommand describe the
			// footer from the ribbon's side.
			yield return new TypeMetadata(TypeIdentifiers.RibbonFooterControl)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Kind") { Description = "Gets or sets a RibbonFooterKind indicating the kind of footer, which determines its appearance." },
				},
			};
			// Toolbox-visible. MaxColumnCount, MinLargeColumnCount and MinMediumColumnCount are
			// separate entries, and their text ties the minimums to VariantSize.Large and
			// VariantSize.Medium. ScrollDownCommand and ScrollUpCommand name
			// RibbonGallery.ScrollDown and ScrollUp only in text, so renaming those methods leaves
			// these strings unchanged and out of step.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGallery)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CanAutoScrollToSelectedItem") { Description = "Gets or sets whether to automatically scroll to the selected item on selection changes." },
					new PropertyMetadata("CollapsedButtonToolTip") { Description = "Gets or sets the tooltip for the collapsed button." },
					new PropertyMetadata("IsScrolling") { Description = "Gets whether the gallery is currently being scrolled." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("LayoutMode") { Description = "Gets or sets a RibbonLayoutMode indicating the layout mode in use." },
					new PropertyMetadata("MaxColumnCount") { Description = "Gets or sets the maximum number of columns when in-ribbon." },
					new PropertyMetadata("MaxItemsPresenterHeight") { Description = "Gets or sets the maximum height of the in-ribbon items presenter." },
					new PropertyMetadata("MinLargeColumnCount") { Description = "Gets or sets the minimum number of columns to use when in-ribbon with a VariantSize.Large variant size." },
					new PropertyMetadata("MinMediumColumnCount") { Description = "Gets or sets the minimum number of columns to use when in-ribbon with a VariantSize.Medium variant size." },
					new PropertyMetadata("ScrollDownCommand") { Description = "Gets the ICommand used to invoke the RibbonGallery.ScrollDown method." },
					new PropertyMetadata("ScrollUpCommand") { Description = "Gets the ICommand used to invoke the RibbonGallery.ScrollUp method." },
					new PropertyMetadata("ToolBarItemCollapseBehavior") { Description = "Gets or sets the ItemCollapseBehavior for the control when in a ribbon using Simplified layout mode." },
					new PropertyMetadata("ToolBarItemVariantBehavior") { Description = "Gets or sets the ItemVariantBehavior for the control when in a toolbar, which also applies when in a ribbon using Simplified layout mode." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control." },
				},
			};
			// Hidden from the toolbox, although RibbonControlGroup is shown. LauncherButtonContent
			// pairs with the RibbonGroupLauncherButton entry that follows.
			// CollapsedButtonKeyTipText and CollapsedButtonToolTip relate, by wording, to the
			// RibbonGroupCollapsedButton entry near the end.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGroup)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanAutoCollapse") { Description = "Gets or sets if the group can be automatically collapsed when the ribbon has limited available space." },
					new PropertyMetadata("CanCloneToRibbonQuickAccessToolBar") { Description = "Gets or sets whether the control can be cloned to the ribbon quick-access toolbar." },
					new PropertyMetadata("ChildOverflowTarget") { Description = "Gets or sets a RibbonGroupChildOverflowTarget indicating where items overflow when in a Simplified layout mode." },
					new PropertyMetadata("CollapsedButtonKeyTipText") { Description = "Gets or sets the key tip text used to access the group when it is rendered as a collapsed button." },
					new PropertyMetadata("CollapsedButtonToolTip") { Description = "Gets or sets the tooltip for the collapsed button." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the control's border." },
					new PropertyMetadata("GroupLabelMode") { Description = "Gets the RibbonGroupLabelMode that specifies when the group is labeled." },
					new PropertyMetadata("IsAnimationEnabled") { Description = "Gets or sets whether animation is enabled." },
					new PropertyMetadata("IsOverflowButtonVisible") { Description = "Gets whether the overflow button is visible." },
					new PropertyMetadata("IsPopupOpen") { Description = "Gets or sets whether the popup is open." },
					new PropertyMetadata("IsPopupPresenterAnimationEnabled") { Description = "Gets whether popup presenter animation is enabled." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("LargeImageSource") { Description = "Gets or sets the ImageSource for a large image, generally 32x32 size." },
					new PropertyMetadata("LauncherButtonContent") { Description = "Gets or sets the launcher button." },
					new PropertyMetadata("LayoutMode") { Description = "Gets a RibbonLayoutMode indicating the layout mode in use." },
					new PropertyMetadata("OverflowButtonToolTip") { Description = "Gets or sets the tooltip for the overflow button." },
					new PropertyMetadata("SeparatorBrush") { Description = "Gets or sets the Brush to render separators." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the RibbonGroup.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control." },
				},
			};
			// Hidden. Its keyed-control descriptions (Key, KeyTipText, Label, ScreenTip header and
			// footer, SmallImageSource, Title) reuse the standard wording, with Title naming this
			// type's Label.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGroupLauncherButton)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the RibbonGroupLauncherButton.Label when displayed in screen tips and customization UI." },
				},
			};
			// Hidden. ThreeRowItemSortOrder is described as a collection of integer indices. This
			// method stores only that text, not any check of the indices.
			yield return new TypeMetadata(TypeIdentifiers.RibbonMultiRowControlGroup)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("LayoutMode") { Description = "Gets a RibbonLayoutMode indicating the layout mode in use." },
					new PropertyMetadata("SeparatorBrush") { Description = "Gets or sets the Brush to render separators." },
					new PropertyMetadata("ThreeRowItemSortOrder") { Description = "Gets or sets a collection of integers that indicates the indices of how items should be sort" },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear" },
					new PropertyMetadata("VariantSize") { Description = "Gets or sets the VariantSize currently assigned to the control. This property should only be ma" },
				},
			};
			// Hidden. Location here and QuickAccessToolBarLocation on the Ribbon entry are
			// separate PropertyMetadata objects on different types, each with its own description.
			// The two pairs of button entries, Customize and Overflow, each have key tip and
			// tooltip text that relate to the dedicated button types listed later.
			yield return new TypeMetadata(TypeIdentifiers.RibbonQuickAccessToolBar)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AllowLabels") { Description = "Gets or sets whether to allow labels on the items in the quick-access toolbar." },
					new PropertyMetadata("CommonItems") { Description = "Gets or sets the collection of common items that are available to be quickly added or removed from the Customize button." },
					new PropertyMetadata("CustomizeButtonKeyTipText") { Description = "Gets or sets the Customize button's key tip text." },
					new PropertyMetadata("CustomizeButtonToolTip") { Description = "Gets or sets the Customize button's tooltip." },
					new PropertyMetadata("IsCustomizeButtonVisible") { Description = "Gets or sets whether the Customize button is visible." },
					new PropertyMetadata("IsInWindowTitleBar") { Description = "Gets whether the QAT is in the window's title bar." },
					new PropertyMetadata("IsOverflowed") { Description = "Gets whether the control currently has overflowed items." },
					new PropertyMetadata("KeyTipTextPrefix") { Description = "Gets or sets the optional text to prefix the numbers used for QAT item key tip text." },
					new PropertyMetadata("Location") { Description = "Gets or sets a RibbonQuickAccessToolBarLocation that indicates the current location of the quick-access toolbar." },
					new PropertyMetadata("OverflowButtonKeyTipText") { Description = "Gets or sets the Overflow button's key tip text." },
					new PropertyMetadata("OverflowButtonToolTip") { Description = "Gets or sets the Overflow button's tooltip." },
				},
			};
			// Hidden. ControlVariants applies in Simplified layout and GroupVariants in Classic,
			// per their text. The ContextualTabGroup properties are split into a read-only owner
			// reference and a settable string key. IsFirstTabInContextualTabGroup and
			// IsLastTabInContextualTabGroup are also described on RibbonTabHeader, where their
			// wording says they are settable.
			yield return new TypeMetadata(TypeIdentifiers.RibbonTabItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ContextualTabGroup") { Description = "Gets the RibbonContextualTabGroup that owns this tab, if this is a contextual tab." },
					new PropertyMetadata("ContextualTabGroupKey") { Description = "Gets or sets the string key of the related contextual tab group, if this should be a contextual tab." },
					new PropertyMetadata("ControlVariants") { Description = "Gets or sets the collection of variant size transitions to apply to all controls within the tab when the ribbon is in Simplified layout mode." },
					new PropertyMetadata("GroupLabelMode") { Description = "Gets the RibbonGroupLabelMode that specifies when a RibbonGroup is labeled." },
					new PropertyMetadata("GroupVariants") { Description = "Gets or sets the collection of variant size transitions to apply to all groups within the tab when the ribbon is in Classic layout mode." },
					new PropertyMetadata("HeaderToolTip") { Description = "Gets the tooltip for the tab header." },
					new PropertyMetadata("IsFirstTabInContextualTabGroup") { Description = "Gets whether this is the first tab in a RibbonTabItem.ContextualTabGroup." },
					new PropertyMetadata("IsLastTabInContextualTabGroup") { Description = "Gets whether this is the last tab in a RibbonTabItem.ContextualTabGroup." },
					new PropertyMetadata("IsOverflowButtonVisible") { Description = "Gets whether the overflow button is visible." },
					new PropertyMetadata("IsSelected") { Description = "Gets or sets whether the tab is currently selected." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("LayoutMode") { Description = "Gets or sets a RibbonLayoutMode indicating the layout mode in use." },
					new PropertyMetadata("OverflowButtonToolTip") { Description = "Gets or sets the tooltip for the overflow button." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the RibbonTabItem.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// Hidden and undescribed. The Ribbon entry's TabRowToolBarContent and
			// TabRowToolBarStyle descriptions are what describe this toolbar here.
			yield return new TypeMetadata(TypeIdentifiers.RibbonTabRowToolBar)
			{
				IsToolboxBrowsable = false,
			};
			// The string "Ribbon" is a property name on the window. TypeIdentifiers.Ribbon on the
			// Ribbon entry is a separate value, and this method does not connect the two.
			yield return new TypeMetadata(TypeIdentifiers.RibbonWindow)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Ribbon") { Description = "Gets the primary Ribbon in the window." },
				},
			};
			// Header and Footer each have content, template and template-selector entries, plus
			// read-only HasHeader and HasFooter. A change to one side's wording usually needs the
			// mirrored edit on the other.
			yield return new TypeMetadata(TypeIdentifiers.ScreenTip)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ComplexContentWidth") { Description = "Gets or sets the width the ScreenTip when it hosts complex content." },
					new PropertyMetadata("Footer") { Description = "Gets or sets the content to display in the footer." },
					new PropertyMetadata("FooterTemplate") { Description = "Gets or sets the DataTemplate to use for displaying the footer." },
					new PropertyMetadata("FooterTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for displaying the footer." },
					new PropertyMetadata("HasFooter") { Description = "Gets whether there is ScreenTip.Footer content available." },
					new PropertyMetadata("HasHeader") { Description = "Gets whether there is ScreenTip.Header content available." },
					new PropertyMetadata("Header") { Description = "Gets or sets the content to display in the header." },
					new PropertyMetadata("HeaderTemplate") { Description = "Gets or sets the DataTemplate to use for displaying the header." },
					new PropertyMetadata("HeaderTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for displaying the header." },
					new PropertyMetadata("RequiresCustomPlacement") { Description = "Gets whether custom placement is required." },
				},
			};
			// Size and TargetKey text refers to BarControlService.VariantSizeProperty and
			// KeyProperty. Those names are plain text and are not checked against
			// BarControlService.
			yield return new TypeMetadata(TypeIdentifiers.SizeVariant)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Size") { Description = "Gets or sets the VariantSize to be applied to the target control's BarControlService.VariantSizeProperty by this definition." },
					new PropertyMetadata("TargetKey") { Description = "Gets or sets the string BarControlService.KeyProperty of the target control for this definition." },
				},
			};
			// Bare entry. The flag stays at the TypeMetadata default and no descriptions are
			// added, the same as VariantCollection below.
			yield return new TypeMetadata(TypeIdentifiers.SizeVariantCollection);
			// Toolbox-visible. IsOverflowed and OverflowButtonToolTip are worded as read-only.
			// ItemContainerTemplateSelector shares its complete description with the Ribbon
			// entry's version, which is shortened.
			yield return new TypeMetadata(TypeIdentifiers.StandaloneToolBar)
			{
				IsToolboxBrowsable = true,
				Properties =
				{
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the control's border." },
					new PropertyMetadata("HasShadow") { Description = "Gets or sets whether the toolbar has a shadow." },
					new PropertyMetadata("IsOverflowed") { Description = "Gets whether the toolbar is overflowed, which is when it isn't large enough to display all items." },
					new PropertyMetadata("ItemContainerTemplateSelector") { Description = "Gets or sets the ItemContainerTemplateSelector that creates UI controls for bar control view models." },
					new PropertyMetadata("ItemSpacing") { Description = "Gets or sets the amount of spacing between items." },
					new PropertyMetadata("Orientation") { Description = "Gets or sets the orientation of the control." },
					new PropertyMetadata("OverflowButtonToolTip") { Description = "Gets the tooltip for the overflow button." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// From this line through VariantSet every entry is bare, leaving the toolbox flag at
			// the TypeMetadata default and adding no descriptions.
			yield return new TypeMetadata(TypeIdentifiers.TaskTabControl);
			// Bare entry, paired by name with TaskTabControl above. Neither one sets the toolbox
			// flag.
			yield return new TypeMetadata(TypeIdentifiers.TaskTabItem);
			// Bare entry. The base variant type gets no descriptions, while SizeVariant above
			// does.
			yield return new TypeMetadata(TypeIdentifiers.VariantBase);
			// Bare entry, the same as SizeVariantCollection. Neither collection gets descriptions.
			yield return new TypeMetadata(TypeIdentifiers.VariantCollection);
			// Bare entry. This is the last line of the first alphabetical run of identifiers.
			yield return new TypeMetadata(TypeIdentifiers.VariantSet);
			// Starts a second alphabetical run of identifiers, from here to TwoLineLabel. In that
			// run every entry that sets IsToolboxBrowsable sets it to false. The yield order is
			// the order the caller sees, and nothing in this method depends on it.
			yield return new TypeMetadata(TypeIdentifiers.BarComboBoxDropDownButton);
			// Hidden. InitialPreviewDelay and BetweenPreviewDelay are described in milliseconds:
			// the first delay applies when preview begins after an item is highlighted, and the
			// second applies between later PreviewedItem updates. HighlightedItem and
			// PreviewedItem are worded as read-only. The units exist only in the text, and this
			// method does not check any value.
			yield return new TypeMetadata(TypeIdentifiers.BarGalleryBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("BetweenPreviewDelay") { Description = "Gets or sets the delay in milliseconds between BarGalleryBase.PreviewedItem updates as a new item is highlighted." },
					new PropertyMetadata("CanCloneToRibbonQuickAccessToolBar") { Description = "Gets or sets whether the control can be cloned to the ribbon quick-access toolbar." },
					new PropertyMetadata("Command") { Description = "Gets or sets the ICommand to execute when a gallery item is selected." },
					new PropertyMetadata("CommandTarget") { Description = "Gets or sets the IInputElement target for the BarGalleryBase.Command." },
					new PropertyMetadata("HighlightedItem") { Description = "Gets the item that is currently highlighted." },
					new PropertyMetadata("InitialPreviewDelay") { Description = "Gets or sets the delay in milliseconds for preview mode to begin after an item is highlighted." },
					new PropertyMetadata("IsSelectionSupported") { Description = "Gets or sets whether selection is supported." },
					new PropertyMetadata("ItemSpacing") { Description = "Gets or sets the amount of spacing between items." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("LargeImageSource") { Description = "Gets or sets the ImageSource for a large image, generally 32x32 size." },
					new PropertyMetadata("MediumImageSource") { Description = "Gets or sets the ImageSource for a medium image, generally 24x24 size." },
					new PropertyMetadata("MinItemHeight") { Description = "Gets or sets the minimum item height." },
					new PropertyMetadata("MinItemWidth") { Description = "Gets or sets the minimum item width." },
					new PropertyMetadata("PreviewedItem") { Description = "Gets the item that is currently being previewed." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the BarGalleryBase.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("UseAccentedItemBorder") { Description = "Gets or sets whether to use an accented item border for gallery items, common when they have vibrant content such as color swatches." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// Bare entry. The filter button gets no descriptions, although BarMenuGallery's
			// IsFilterButtonVisible and SelectFilterCategoryCommand describe it from the gallery
			// side.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuGalleryFilterButton);
			// Bare entry. The flag stays at the TypeMetadata default.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuGalleryGroupPanel);
			// Hidden. The OnMenu names mirror BarMenuGallery's properties with a suffix: for
			// example CanCategorize becomes CanCategorizeOnMenu, and CanFilter becomes
			// CanFilterOnMenu. Their text speaks of the implicitly-created menu gallery, so a
			// change to a BarMenuGallery description may need the matching edit here.
			// CategoryHeaderTemplate keeps the unsuffixed name.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuGalleryHostBase)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AboveMenuItems") { Description = "Gets the collection of menu items that appear above the implicitly-created menu gallery in this gallery's popup." },
					new PropertyMetadata("AreSurroundingSeparatorsAllowedOnMenu") { Description = "Gets or sets whether the implicitly-created menu gallery in this gallery's popup can render surrounding separators." },
					new PropertyMetadata("BelowMenuItems") { Description = "Gets the collection of menu items that appear below the implicitly-created menu gallery in this gallery's popup." },
					new PropertyMetadata("CanCategorizeOnMenu") { Description = "Gets or sets whether the implicitly-created menu gallery in this gallery's popup sorts and displays items by category when an ICollectionView is set to the ItemsSource." },
					new PropertyMetadata("CanFilterOnMenu") { Description = "Gets or sets whether the implicitly-created menu gallery in this gallery's popup supports filtering of items by category." },
					new PropertyMetadata("CategoryHeaderTemplate") { Description = "Gets or sets the DataTemplate to display the category header on the implicitly-created menu gallery in this gallery's popup." },
					new PropertyMetadata("HasCategoryHeadersOnMenu") { Description = "Gets or sets whether the implicitly-created menu gallery in this gallery's popup has category headers when categorizing." },
					new PropertyMetadata("MaxMenuColumnCount") { Description = "Gets or sets the maximum number of columns in the implicitly-created menu gallery in this gallery's popup." },
					new PropertyMetadata("MenuResizeMode") { Description = "Gets or sets a ControlResizeMode that indicates how the popup menu can resize." },
					new PropertyMetadata("MinMenuColumnCount") { Description = "Gets or sets the minimum number of columns in the implicitly-created menu gallery in this gallery's popup." },
					new PropertyMetadata("PopupOpeningCommand") { Description = "Gets or sets the ICommand that executes before the gallery's popup is opened, allowing its items to be customized in MVVM scenarios." },
					new PropertyMetadata("SelectedFilterCategory") { Description = "Gets or sets the selected filter category name." },
					new PropertyMetadata("UseMenuItemAppearance") { Description = "Gets or sets whether to use a menu item appearance for gallery items, common for single-column menu galleries." },
					new PropertyMetadata("UseMenuItemIndent") { Description = "Gets or sets whether to align gallery items in the implicitly-created menu gallery in this gallery's popup so that they indent past the menu's icon column." },
				},
			};
			// From here through RibbonGalleryMoreButton, every entry is bare, leaving the toolbox
			// flag at the TypeMetadata default and adding no descriptions.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuGalleryPanel);
			// Bare entry, a sibling of BarMenuGalleryPanel above.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuGalleryResizablePanel);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.BarMenuPanel);
			// Bare entry. BarButton and BarSplitButton descriptions mention
			// BarPopupButtonBase.Command in text, but this entry adds no description of its own.
			yield return new TypeMetadata(TypeIdentifiers.BarPopupButtonBase);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.ConstrainedStackPanel);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.ExternalHeaderPresenter);
			// Bare entry. The MiniToolBar entry's CanUseMultiRowLayout text is the only
			// description here of how its items are arranged.
			yield return new TypeMetadata(TypeIdentifiers.MiniToolBarPanel);
			// The three OverflowingItemsControl panels that follow are bare entries and are kept
			// in alphabetical order.
			yield return new TypeMetadata(TypeIdentifiers.OverflowingItemsControlInlinePanel);
			// Bare entry, the overflow-side sibling of the inline panel above.
			yield return new TypeMetadata(TypeIdentifiers.OverflowingItemsControlOverflowPanel);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.OverflowingItemsControlPanel);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.OverflowPresenter);
			// Bare entry. RibbonBackstage's CloseCommand and IsCloseButtonVisible describe the
			// close action from the backstage side.
			yield return new TypeMetadata(TypeIdentifiers.RibbonBackstageCloseButton);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RibbonBackstagePanel);
			// Bare entry. The Ribbon entry's ContextualTabGroups text describes the groups this
			// control displays.
			yield return new TypeMetadata(TypeIdentifiers.RibbonContextualTabGroupItemsControl);
			// Bare entry, the panel sibling of RibbonControlGroup.
			yield return new TypeMetadata(TypeIdentifiers.RibbonControlGroupPanel);
			// Bare entry. RibbonGallery's CollapsedButtonToolTip describes this button from the
			// gallery side.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGalleryCollapsedButton);
			// Bare entry, and the last of the uninterrupted bare run.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGalleryMoreButton);
			// Hidden. Both entries are worded as read-only, and their text pairs them as the first
			// displayed row and its upper bound. This method records only the wording and no
			// relation between the two values.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGalleryPanel)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("FirstRowIndex") { Description = "Gets the index of the first row that is displayed." },
					new PropertyMetadata("MaxFirstRowIndex") { Description = "Gets the maximum index of the first row that can be displayed." },
				},
			};
			// Bare entry. RibbonGallery's ScrollDownCommand text describes the action behind this
			// button.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGalleryScrollDownButton);
			// Bare entry, the counterpart of the scroll-down button above.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGalleryScrollUpButton);
			// Hidden. LayoutMode is worded as settable here with the same text as the Ribbon
			// entry, while RibbonGroup and RibbonControlGroup word their LayoutMode as read-only.
			// Each entry carries its own wording independently.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGroupCollapsedButton)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("LargeImageSource") { Description = "Gets or sets the ImageSource for a large image, generally 32x32 size." },
					new PropertyMetadata("LayoutMode") { Description = "Gets or sets a RibbonLayoutMode that indicates the current layout mode (Classic vs. Simplified)." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("SmallImageSource") { Description = "Gets or sets the ImageSource for a small image, generally 16x16 size." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the RibbonGroupCollapsedButton.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// Bare entry. RibbonGroupLabelMode is described only through the GroupLabelMode
			// entries on Ribbon, RibbonGroup and RibbonTabItem.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGroupLabelRowPanel);
			// Hidden, with one UserInterfaceDensity entry. Its text is identical to the other
			// density descriptions, so a shared wording change has to be made in each copy.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGroupOverflowButton)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RibbonGroupPanel);
			// Bare entry, the panel sibling of RibbonMultiRowControlGroup.
			yield return new TypeMetadata(TypeIdentifiers.RibbonMultiRowControlGroupPanel);
			// Hidden, with one density entry. Ribbon's IsOptionsButtonVisible,
			// OptionsButtonKeyTipText, OptionsButtonLabel and OptionsButtonToolTip describe this
			// button from the ribbon side.
			yield return new TypeMetadata(TypeIdentifiers.RibbonOptionsButton)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RibbonPanel);
			// Bare entry. RibbonQuickAccessToolBar's CustomizeButtonKeyTipText,
			// CustomizeButtonToolTip and IsCustomizeButtonVisible describe this button from the
			// toolbar side.
			yield return new TypeMetadata(TypeIdentifiers.RibbonQuickAccessToolBarCustomizeButton);
			// Hidden, with one KeyTipText entry. RibbonQuickAccessToolBar also describes an
			// OverflowButtonKeyTipText, which is a separate property on the toolbar type, not this
			// one.
			yield return new TypeMetadata(TypeIdentifiers.RibbonQuickAccessToolBarOverflowButton)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
				},
			};
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RibbonQuickAccessToolBarOverflowPanel);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RibbonQuickAccessToolBarPanel);
			// Hidden. Several names repeat RibbonTabItem's (IsSelected, Key, KeyTipText, Label,
			// Title, UserInterfaceDensity, the contextual-group flags), but they are separate
			// PropertyMetadata objects on a separate type. Editing one copy does not change the
			// other. MinPaddingExtent and MaxPaddingExtent are separate entries, and nothing here
			// orders their values.
			yield return new TypeMetadata(TypeIdentifiers.RibbonTabHeader)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ContextualTabGroup") { Description = "Gets or sets the RibbonContextualTabGroup that contains the tab, if any." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the control's border." },
					new PropertyMetadata("IsContentTruncated") { Description = "Gets whether content is truncated." },
					new PropertyMetadata("IsContextualTab") { Description = "Gets whether this is a contextual tab." },
					new PropertyMetadata("IsFirstTabInContextualTabGroup") { Description = "Gets or sets whether this is the first tab in a contextual tab group." },
					new PropertyMetadata("IsLastTabInContextualTabGroup") { Description = "Gets or sets whether this is the last tab in a contextual tab group." },
					new PropertyMetadata("IsSelected") { Description = "Gets or sets whether the tab is selected." },
					new PropertyMetadata("IsTabContentVisible") { Description = "Gets whether the tab's content is visible." },
					new PropertyMetadata("Key") { Description = "Gets or sets a string that uniquely identifies the control." },
					new PropertyMetadata("KeyTipText") { Description = "Gets or sets the key tip text used to access the control." },
					new PropertyMetadata("Label") { Description = "Gets or sets the text label to display." },
					new PropertyMetadata("MaxPaddingExtent") { Description = "Gets or sets the maximum padding extent." },
					new PropertyMetadata("MinPaddingExtent") { Description = "Gets or sets the minimum padding extent." },
					new PropertyMetadata("ScreenTipFooter") { Description = "Gets or sets the screen tip footer content." },
					new PropertyMetadata("ScreenTipHeader") { Description = "Gets or sets the screen tip header content." },
					new PropertyMetadata("SeparatorOpacity") { Description = "Gets the separator opacity." },
					new PropertyMetadata("Title") { Description = "Gets or sets the string title, which can override the RibbonTabHeader.Label when displayed in screen tips and customization UI." },
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// Hidden. The MinimizedPopup entries cover background, border brush, border thickness,
			// content, corner radius, foreground and padding. IsMinimizedPopupOpen is worded as
			// settable here but as read-only on the Ribbon entry, and each type's text stands on
			// its own.
			yield return new TypeMetadata(TypeIdentifiers.RibbonTabHeaderItemsControl)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("IsTabContentVisible") { Description = "Gets or sets whether tab content is visible." },
					new PropertyMetadata("IsMinimizedPopupOpen") { Description = "Gets or sets whether the minimized popup is currently open." },
					new PropertyMetadata("MinimizedPopupBackground") { Description = "Gets or sets the Brush for the minimized popup's background." },
					new PropertyMetadata("MinimizedPopupBorderBrush") { Description = "Gets or sets the Brush for the minimized popup's border." },
					new PropertyMetadata("MinimizedPopupBorderThickness") { Description = "Gets or sets the Thickness of the minimized popup's border." },
					new PropertyMetadata("MinimizedPopupContent") { Description = "Gets or sets the content in the minimized popup." },
					new PropertyMetadata("MinimizedPopupCornerRadius") { Description = "Gets or sets the CornerRadius of the minimized popup's border." },
					new PropertyMetadata("MinimizedPopupForeground") { Description = "Gets or sets the Brush for the minimized popup's foreground." },
					new PropertyMetadata("MinimizedPopupPadding") { Description = "Gets or sets the Thickness of the minimized popup's padding." },
				},
			};
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RibbonTabHeaderItemsControlPanel);
			// Hidden, with one density entry, like the other overflow buttons in this run.
			yield return new TypeMetadata(TypeIdentifiers.RibbonTabItemOverflowButton)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("UserInterfaceDensity") { Description = "Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear." },
				},
			};
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RibbonTabItemPanel);
			// Bare entry. Ribbon's TabRowToolBarContent is the nearest description of what this
			// panel lays out.
			yield return new TypeMetadata(TypeIdentifiers.RibbonTabRowToolBarPanel);
			// Bare entry. StandaloneToolBar's OverflowButtonToolTip describes this button from the
			// toolbar side.
			yield return new TypeMetadata(TypeIdentifiers.StandaloneToolBarOverflowButton);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.StandaloneToolBarOverflowPanel);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.StandaloneToolBarPanel);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.TaskTabControlPanel);
			// Explicitly hidden with no descriptions. This is the last entry of the second
			// alphabetical run.
			yield return new TypeMetadata(TypeIdentifiers.TwoLineLabel)
			{
				IsToolboxBrowsable = false,
			};
			// Bare and out of alphabetical order, placed after TwoLineLabel. Its position only
			// changes where it appears during enumeration. After this yield the iterator ends, and
			// a foreach over the result stops normally.
			yield return new TypeMetadata(TypeIdentifiers.RibbonWindowChrome);
		}
	}
}
