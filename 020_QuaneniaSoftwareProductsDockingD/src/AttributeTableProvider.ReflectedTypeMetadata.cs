/*
 * Supplies design-time metadata for the docking controls as a lazily built sequence. Each
 * TypeMetadata names a type through TypeIdentifiers, may set IsToolboxBrowsable to false, and may
 * carry PropertyMetadata entries that pair a property name with a description. Because the method
 * is an iterator, nothing is built until the sequence is enumerated, and each enumeration creates
 * fresh objects. An entry that does not set IsToolboxBrowsable keeps whatever TypeMetadata
 * defaults to. Property names are plain strings, so the compiler does not check them against the
 * types they describe. The 53 entries come in two case-insensitive alphabetical runs of 16 and 37.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Docking.Design
{
	public partial class AttributeTableProvider : AttributeTableProviderBase
	{
		/// <summary>
		/// Returns one entry for each type in <see cref="TypeIdentifiers" />. Toolbox visibility and
		/// property descriptions are those the older-API designer of the same product (part 033)
		/// gives the type; a type that designer does not describe gets an entry without them.
		/// </summary>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata()
		{
			// This first entry is one of twelve that leave IsToolboxBrowsable unset. Its 60 names
			// are in alphabetical order. Twenty-one of them form a grid: TabBackground,
			// TabBorderBrush and TabForeground, each in seven variants (plain, ActiveSelected,
			// InactiveSelected, PointerOver, Preview, PreviewActiveSelected, PreviewPointerOver).
			// A new tab state therefore means three new names here and matching ones on
			// AdvancedTabItem. The Rotated* names sit beside the thickness and padding names they
			// derive from, and MaxTabExtent and MinTabExtent recur on TabbedMdiHost.
			yield return new TypeMetadata(TypeIdentifiers.AdvancedTabControl)
			{
				Properties =
				{
					new PropertyMetadata("AreTabEmbeddedButtonsAlwaysVisible") { Description = "Gets or sets whether tab embedded buttons are always visible, even when the tab is unselected." },
					new PropertyMetadata("CanTabsCloseOnMiddleClick") { Description = "Gets or sets whether tabs can close when a middle-click is performed over them." },
					new PropertyMetadata("CanTabsDrag") { Description = "Gets or sets whether the dragging of tabs to reorder is enabled." },
					new PropertyMetadata("CanTabsHighlightOnPointerOverWhenInactive") { Description = "Gets or sets whether tabs can highlight when the pointer is over inactive ones." },
					new PropertyMetadata("CanTabsPin") { Description = "Gets or sets whether tabs display an embedded pin button." },
					new PropertyMetadata("CanTabsPromote") { Description = "Gets or sets whether tabs display an embedded promote from preview layout kind button." },
					new PropertyMetadata("CanTabsSelectOnDragOver") { Description = "Gets or sets whether tabs can be selected when performing a system (e.g. text, file) drag over them." },
					new PropertyMetadata("EmbeddedButtonStyle") { Description = "Gets or sets the Style to use for embedded buttons." },
					new PropertyMetadata("HasNewTabButton") { Description = "Gets or sets whether a new tab button is available." },
					new PropertyMetadata("HasTabCloseButtons") { Description = "Gets or sets whether tabs have an embedded close button." },
					new PropertyMetadata("HasTabImages") { Description = "Gets or sets whether tabs display an embedded image when one is available." },
					new PropertyMetadata("HeaderBackground") { Description = "Gets or sets the background Brush for the header area behind the tabs and buttons." },
					new PropertyMetadata("HighlightBrushActive") { Description = "Gets or sets the Brush to use for rendering an active highlight effect around the content border." },
					new PropertyMetadata("HighlightBrushInactive") { Description = "Gets or sets the Brush to use for rendering an inactive highlight effect around the content border." },
					new PropertyMetadata("HighlightThickness") { Description = "Gets or sets the thickness of the highlight effect around the content border." },
					new PropertyMetadata("IsActive") { Description = "Gets or sets whether the tab control is active, generally meaning it contains focus." },
					new PropertyMetadata("IsLayoutAnimationEnabled") { Description = "Gets or sets whether animation effects are applied during layout, such as when tabs are added or removed." },
					new PropertyMetadata("IsTabContentHorizontal") { Description = "Gets or sets whether the tab content layout is in a horizontal orientation." },
					new PropertyMetadata("IsTabKeyboardAccessEnabled") { Description = "Gets or sets whether keyboard access to directly select a tab is enabled." },
					new PropertyMetadata("IsTabKeyboardSwitchingEnabled") { Description = "Gets or sets whether keyboard access to switch to the previous/next tab is enabled." },
					new PropertyMetadata("IsTabStripVisible") { Description = "Gets or sets whether the tabstrip is visible." },
					new PropertyMetadata("MaxTabExtent") { Description = "Gets or sets the maximum extent of a tab." },
					new PropertyMetadata("MenuButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the drop-down menu button content." },
					new PropertyMetadata("MinTabExtent") { Description = "Gets or sets the minimum extent of a tab." },
					new PropertyMetadata("NewTabButtonStyle") { Description = "Gets or sets the Style to use for the new tab button." },
					new PropertyMetadata("OverflowMenuButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the overflow drop-down menu button content." },
					new PropertyMetadata("RotatedBorderThickness") { Description = "Gets or sets the BorderThickness value, but automatically rotated based on the TabStripPlacement." },
					new PropertyMetadata("RotatedHighlightThickness") { Description = "Gets or sets the HighlightThickness value, but automatically rotated based on the TabStripPlacement." },
					new PropertyMetadata("RotatedPadding") { Description = "Gets or sets the Padding value, but automatically rotated based on the TabStripPlacement." },
					new PropertyMetadata("ScrollBackwardButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the scroll backward button content." },
					new PropertyMetadata("ScrollForwardButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the scroll forward button content." },
					new PropertyMetadata("TabBackground") { Description = "Gets or sets the tabs' background Brush to use." },
					new PropertyMetadata("TabBackgroundActiveSelected") { Description = "Gets or sets the tabs' background Brush to use when the tab is selected and its content is active." },
					new PropertyMetadata("TabBackgroundInactiveSelected") { Description = "Gets or sets the tabs' background Brush to use when the tab is selected and its content is inactive." },
					new PropertyMetadata("TabBackgroundPointerOver") { Description = "Gets or sets the tabs' background Brush to use when the pointer is over it." },
					new PropertyMetadata("TabBackgroundPreview") { Description = "Gets or sets the tabs' background Brush to use when the tab is a preview tab." },
					new PropertyMetadata("TabBackgroundPreviewActiveSelected") { Description = "Gets or sets the tabs' background Brush to use when the tab is a preview tab, is selected, and its content is active." },
					new PropertyMetadata("TabBackgroundPreviewPointerOver") { Description = "Gets or sets the tabs' background Brush to use when the tab is a preview tab and the pointer is over it." },
					new PropertyMetadata("TabBorderBrush") { Description = "Gets or sets the tabs' border Brush to use." },
					new PropertyMetadata("TabBorderBrushActiveSelected") { Description = "Gets or sets the tabs' border Brush to use when the tab is selected and its content is active." },
					new PropertyMetadata("TabBorderBrushInactiveSelected") { Description = "Gets or sets the tabs' border Brush to use when the tab is selected and its content is inactive." },
					new PropertyMetadata("TabBorderBrushPointerOver") { Description = "Gets or sets the tabs' border Brush to use when the pointer is over it." },
					new PropertyMetadata("TabBorderBrushPreview") { Description = "Gets or sets the tabs' border Brush to use when the tab is a preview tab." },
					new PropertyMetadata("TabBorderBrushPreviewActiveSelected") { Description = "Gets or sets the tabs' border Brush to use when the tab is a preview tab, is selected, and its content is active." },
					new PropertyMetadata("TabBorderBrushPreviewPointerOver") { Description = "Gets or sets the tabs' border Brush to use when the tab is a preview tab and the pointer is over it." },
					new PropertyMetadata("TabCornerRadius") { Description = "Gets or sets the corner radius of tab borders, relative to a top-facing tab." },
					new PropertyMetadata("TabEmbeddedButtonStyle") { Description = "Gets or sets the Style to use for embedded buttons within tabs." },
					new PropertyMetadata("TabFarSlantExtent") { Description = "Gets or sets the far side slant extent of the tabs." },
					new PropertyMetadata("TabForeground") { Description = "Gets or sets the tabs' foreground Brush to use." },
					new PropertyMetadata("TabForegroundActiveSelected") { Description = "Gets or sets the tabs' foreground Brush to use when the tab is selected and its content is active." },
					new PropertyMetadata("TabForegroundInactiveSelected") { Description = "Gets or sets the tabs' foreground Brush to use when the tab is selected and its content is inactive." },
					new PropertyMetadata("TabForegroundPointerOver") { Description = "Gets or sets the tabs' foreground Brush to use when the pointer is over it." },
					new PropertyMetadata("TabForegroundPreview") { Description = "Gets or sets the tabs' foreground Brush to use when the tab is a preview tab." },
					new PropertyMetadata("TabForegroundPreviewActiveSelected") { Description = "Gets or sets the tabs' foreground Brush to use when the tab is a preview tab, is selected, and its content is active." },
					new PropertyMetadata("TabForegroundPreviewPointerOver") { Description = "Gets or sets the tabs' foreground Brush to use when the tab is a preview tab and the pointer is over it." },
					new PropertyMetadata("TabNearSlantExtent") { Description = "Gets or sets the near side slant extent of the tabs." },
					new PropertyMetadata("TabOverflowBehavior") { Description = "Gets or sets the TabOverflowBehavior that indicates the logic to use in tab overflow scenarios." },
					new PropertyMetadata("TabPadding") { Description = "Gets or sets the tab padding." },
					new PropertyMetadata("TabSpacing") { Description = "Gets or sets the spacing between tabs." },
					new PropertyMetadata("UseDefaultFocusHandling") { Description = "Gets or sets whether to use default TabItem focus handling." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists 39 properties. Eighteen form a grid:
			// Background, BorderBrush and Foreground, each in the six state variants used on
			// AdvancedTabControl but without the Tab prefix. There is no entry for plain
			// Background, BorderBrush or Foreground. Names shared with other entries, such as
			// CanClose, CornerRadius, EmbeddedButtonStyle, FlashColor, FlashMode, ImageSource,
			// IsReadOnly and TintColor, describe only this type, because a PropertyMetadata
			// applies to the TypeMetadata that holds it.
			yield return new TypeMetadata(TypeIdentifiers.AdvancedTabItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AreEmbeddedButtonsAlwaysVisible") { Description = "Gets or sets whether embedded buttons are always visible, even when the tab is unselected." },
					new PropertyMetadata("BackgroundActiveSelected") { Description = "Gets or sets the control's background Brush to use when the tab is selected and its content is active." },
					new PropertyMetadata("BackgroundInactiveSelected") { Description = "Gets or sets the control's background Brush to use when the tab is selected and its content is inactive." },
					new PropertyMetadata("BackgroundPointerOver") { Description = "Gets or sets the control's background Brush to use when the pointer is over it." },
					new PropertyMetadata("BackgroundPreview") { Description = "Gets or sets the control's background Brush to use when the tab is a preview tab." },
					new PropertyMetadata("BackgroundPreviewActiveSelected") { Description = "Gets or sets the control's background Brush to use when the tab is a preview tab, is selected, and its content is active." },
					new PropertyMetadata("BackgroundPreviewPointerOver") { Description = "Gets or sets the control's background Brush to use when the tab is a preview tab and the pointer is over it." },
					new PropertyMetadata("BorderBrushActiveSelected") { Description = "Gets or sets the control's border Brush to use when the tab is selected and its content is active." },
					new PropertyMetadata("BorderBrushInactiveSelected") { Description = "Gets or sets the control's border Brush to use when the tab is selected and its content is inactive." },
					new PropertyMetadata("BorderBrushPointerOver") { Description = "Gets or sets the control's border Brush to use when the pointer is over it." },
					new PropertyMetadata("BorderBrushPreview") { Description = "Gets or sets the control's border Brush to use when the tab is a preview tab." },
					new PropertyMetadata("BorderBrushPreviewActiveSelected") { Description = "Gets or sets the control's border Brush to use when the tab is a preview tab, is selected, and its content is active." },
					new PropertyMetadata("BorderBrushPreviewPointerOver") { Description = "Gets or sets the control's border Brush to use when the tab is a preview tab and the pointer is over it." },
					new PropertyMetadata("CanClose") { Description = "Gets or sets whether the tab displays an embedded close button." },
					new PropertyMetadata("CanHighlightOnPointerOverWhenInactive") { Description = "Gets or sets whether the tab can highlight when the pointer is over it and it is inactive." },
					new PropertyMetadata("CanPin") { Description = "Gets or sets whether the tab displays an embedded pin button." },
					new PropertyMetadata("CanPromote") { Description = "Gets or sets whether the tab displays an embedded promote from preview layout kind button." },
					new PropertyMetadata("CloseButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the close button content." },
					new PropertyMetadata("ContextContentTemplate") { Description = "Gets or sets the DataTemplate to use for displaying contextual content." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the tab border, relative to a top-facing tab." },
					new PropertyMetadata("EmbeddedButtonStyle") { Description = "Gets or sets the Style to use for embedded buttons." },
					new PropertyMetadata("FlashColor") { Description = "Gets or sets the flash color to use if flashing is enabled." },
					new PropertyMetadata("FlashMode") { Description = "Gets or sets the flash mode for the tab." },
					new PropertyMetadata("ForegroundActiveSelected") { Description = "Gets or sets the control's foreground Brush to use when the tab is selected and its content is active." },
					new PropertyMetadata("ForegroundInactiveSelected") { Description = "Gets or sets the control's foreground Brush to use when the tab is selected and its content is inactive." },
					new PropertyMetadata("ForegroundPointerOver") { Description = "Gets or sets the control's foreground Brush to use when the pointer is over it." },
					new PropertyMetadata("ForegroundPreview") { Description = "Gets or sets the control's foreground Brush to use when the tab is a preview tab." },
					new PropertyMetadata("ForegroundPreviewActiveSelected") { Description = "Gets or sets the control's foreground Brush to use when the tab is a preview tab, is selected, and its content is active." },
					new PropertyMetadata("ForegroundPreviewPointerOver") { Description = "Gets or sets the control's foreground Brush to use when the tab is a preview tab and the pointer is over it." },
					new PropertyMetadata("ImageSource") { Description = "Gets or sets the ImageSource for an image that renders on the tab." },
					new PropertyMetadata("IsContentHorizontal") { Description = "Gets or sets whether the content layout is in a horizontal orientation." },
					new PropertyMetadata("IsLoadAnimationEnabled") { Description = "Gets or sets whether animation effects may be applied when the tab is loaded." },
					new PropertyMetadata("IsReadOnly") { Description = "Gets or sets whether the tab's contents are read-only." },
					new PropertyMetadata("LayoutKind") { Description = "Gets or sets whether the TabLayoutKind that indicates how the tab will be positioned." },
					new PropertyMetadata("PinButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the pin button content." },
					new PropertyMetadata("PromoteButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the promote button content." },
					new PropertyMetadata("ReadOnlyContextContentTemplate") { Description = "Gets or sets the DataTemplate to assign to ContextContentTemplate when the IsReadOnly property is true." },
					new PropertyMetadata("TintColor") { Description = "Gets or sets the tint color applied to the Background and BorderBrush brushes." },
					new PropertyMetadata("UnpinButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the unpin button content." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists eight properties. All eight names also
			// appear on DockSite below. There the four AutoHide*Containers descriptions say
			// primary tabstrip, so a rewording made here may need to be matched there.
			yield return new TypeMetadata(TypeIdentifiers.DockHost)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AutoHideBottomContainers") { Description = "Gets or sets the collection of ToolWindowContainer items that appear in the bottom auto-hide tabstrip." },
					new PropertyMetadata("AutoHideLeftContainers") { Description = "Gets or sets the collection of ToolWindowContainer items that appear in the left auto-hide tabstrip." },
					new PropertyMetadata("AutoHideRightContainers") { Description = "Gets or sets the collection of ToolWindowContainer items that appear in the right auto-hide tabstrip." },
					new PropertyMetadata("AutoHideTabItemTemplate") { Description = "Gets or sets the DataTemplate to use for rendering the auto-hide tab items." },
					new PropertyMetadata("AutoHideTabItemTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for rendering the auto-hide tab items." },
					new PropertyMetadata("AutoHideTopContainers") { Description = "Gets or sets the collection of ToolWindowContainer items that appear in the top auto-hide tabstrip." },
					new PropertyMetadata("Child") { Description = "Gets or sets the FrameworkElement that is the child content of this container." },
					new PropertyMetadata("SplitterSize") { Description = "Gets or sets the size of splitters." },
				},
			};
			// Leaves IsToolboxBrowsable unset, unlike the DocumentWindow and ToolWindow entries
			// later in this run. Its 33 properties include per-window switches such as CanAttach,
			// CanClose, CanDock, CanDragTab, CanDragToLinkedDockSites and CanFloat, whose global
			// forms are DockSite's CanToolWindows* and CanDocumentWindows* names. TabFlashColor,
			// TabFlashMode and TabTintColor pair by wording with FlashColor, FlashMode and
			// TintColor on AdvancedTabItem. CanStandardMdiMaximize and CanStandardMdiMinimize pair
			// with StandardMdiHost's CanWindowsMaximize and CanWindowsMinimize.
			yield return new TypeMetadata(TypeIdentifiers.DockingWindow)
			{
				Properties =
				{
					new PropertyMetadata("CanAttach") { Description = "Gets or sets whether the window may be attached to another window, creating a tabbed grouping." },
					new PropertyMetadata("CanClose") { Description = "Gets or sets whether the window may be closed." },
					new PropertyMetadata("CanDock") { Description = "Gets or sets whether the window may be docked." },
					new PropertyMetadata("CanDragTab") { Description = "Gets or sets whether the window's tab may be dragged to another location." },
					new PropertyMetadata("CanDragToLinkedDockSites") { Description = "Gets or sets whether the window may be dragged to a linked DockSite." },
					new PropertyMetadata("CanFloat") { Description = "Gets or sets whether the window may be floated into a separate top-level container." },
					new PropertyMetadata("CanSerialize") { Description = "Gets or sets whether the window's layout information may be serialized." },
					new PropertyMetadata("CanStandardMdiMaximize") { Description = "Gets or sets whether the window may be maximized when hosted in a StandardMdiHost." },
					new PropertyMetadata("CanStandardMdiMinimize") { Description = "Gets or sets whether the window may be minimized when hosted in a StandardMdiHost." },
					new PropertyMetadata("ContainerDockedSize") { Description = "Gets or sets the Size of the docking window's container when it is in a docked state." },
					new PropertyMetadata("ContainerMaxSize") { Description = "Gets or sets the maximum Size of the docking window's container." },
					new PropertyMetadata("ContainerMinSize") { Description = "Gets or sets the minimum Size of the docking window's container." },
					new PropertyMetadata("Description") { Description = "Gets or sets the description for the docking window, which may be used in Ctrl+Tab switching UI." },
					new PropertyMetadata("ImageSource") { Description = "Gets or sets the ImageSource specifying the 16x16 image for the docking window." },
					new PropertyMetadata("IsActive") { Description = "Gets or sets whether the docking window is currently active, meaning the primary window that currently/last had focus." },
					new PropertyMetadata("IsFloating") { Description = "Gets or sets whether the docking window is floating, meaning it is currently open in a floating DockHost, or is closed and was last open in a floating DockHost." },
					new PropertyMetadata("IsOpen") { Description = "Gets or sets whether the docking window is currently open." },
					new PropertyMetadata("IsSelected") { Description = "Gets or sets whether the docking window is currently selected in its parent container." },
					new PropertyMetadata("SerializationId") { Description = "Gets or sets the unique ID to use when matching up windows with serialized layout data." },
					new PropertyMetadata("SizeToContentModes") { Description = "Gets or sets a SizeToContentModes that indicates when to try to size-to-content." },
					new PropertyMetadata("StandardMdiBounds") { Description = "Gets or sets the bounds of this docking window when in standard MDI 'restored' state." },
					new PropertyMetadata("StandardMdiTitleBarContextContentTemplate") { Description = "Gets or sets the DataTemplate containing contextual content that should be rendered in a standard MDI window's title bar for this window." },
					new PropertyMetadata("StandardMdiWindowState") { Description = "Gets or sets the WindowState of this docking window when in standard MDI." },
					new PropertyMetadata("State") { Description = "Gets or sets the DockingWindowState that specifies the current state of the window." },
					new PropertyMetadata("TabFlashColor") { Description = "Gets or sets the flash color to use if tab flashing is enabled." },
					new PropertyMetadata("TabFlashMode") { Description = "Gets or sets the flash mode for the tab." },
					new PropertyMetadata("TabbedMdiLayoutKind") { Description = "Gets or sets the TabLayoutKind that indicates how the tab will be positioned (normal, pinned, or preview)." },
					new PropertyMetadata("TabbedMdiTabContextContentTemplate") { Description = "Gets or sets the DataTemplate to use for displaying contextual content in a tabbed MDI tab." },
					new PropertyMetadata("TabText") { Description = "Gets or sets the optional text to only display on tabs." },
					new PropertyMetadata("TabTintColor") { Description = "Gets or sets the color used to tint the tab background and border brushes." },
					new PropertyMetadata("TabToolTip") { Description = "Gets or sets the tooltip content to use for tabs that represent the window." },
					new PropertyMetadata("Title") { Description = "Gets or sets the title for the docking window." },
					new PropertyMetadata("WindowGroupName") { Description = "Gets or sets an optional name that specifies a group of windows that have an affinity." },
				},
			};
			yield return new TypeMetadata(TypeIdentifiers.DockSite)
			{
				Properties =
				{
					new PropertyMetadata("AreDocumentWindowsDestroyedOnClose") { Description = "Gets or sets whether document windows are automatically destroyed (removed from the DockSite) when closed." },
					new PropertyMetadata("AreNewTabsInsertedBeforeExistingTabs") { Description = "Gets or sets whether new tabs are inserted before existing tabs when they are added, such as when dragging and attaching a tool window to an existing tool window container." },
					new PropertyMetadata("AutoHideBottomContainers") { Description = "Gets or sets the collection of ToolWindowContainer items that appear in the primary bottom auto-hide tabstrip." },
					new PropertyMetadata("AutoHideLeftContainers") { Description = "Gets or sets the collection of ToolWindowContainer items that appear in the primary left auto-hide tabstrip." },
					new PropertyMetadata("AutoHidePerContainer") { Description = "Gets or sets whether auto-hide state toggles affect all the windows in the parent container." },
					new PropertyMetadata("AutoHidePopupCloseAnimationDuration") { Description = "Gets or sets the duration in milliseconds of the animation that is applied to an auto-hide popup close." },
					new PropertyMetadata("AutoHidePopupCloseDelay") { Description = "Gets or sets the duration in milliseconds of the delay between when the pointer leaves an auto-hide popup and when the popup closes if the pointer has not moved back over the popup." },
					new PropertyMetadata("AutoHidePopupClosesOnLostFocus") { Description = "Gets or sets whether the auto-hide popup closes when keyboard focus is moved outside of the popup." },
					new PropertyMetadata("AutoHidePopupOpenAnimationDuration") { Description = "Gets or sets the duration in milliseconds of the animation that is applied to an auto-hide popup open." },
					new PropertyMetadata("AutoHidePopupOpenDelay") { Description = "Gets or sets the duration in milliseconds of the delay between when the pointer moves over an auto-hide tab item and the auto-hide popup opens to display the tool window represented by the tab item." },
					new PropertyMetadata("AutoHidePopupOpensOnMouseHover") { Description = "Gets or sets whether the auto-hide popup displays when the mouse hovers over an auto-hide tab item." },
					new PropertyMetadata("AutoHideRightContainers") { Description = "Gets or sets the collection of ToolWindowContainer items that appear in the primary right auto-hide tabstrip." },
					new PropertyMetadata("AutoHideTabItemTemplate") { Description = "Gets or sets the DataTemplate to use for rendering the auto-hide tab items." },
					new PropertyMetadata("AutoHideTabItemTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for rendering the auto-hide tab items." },
					new PropertyMetadata("AutoHideTopContainers") { Description = "Gets or sets the collection of ToolWindowContainer items that appear in the primary top auto-hide tabstrip." },
					new PropertyMetadata("CanDocumentWindowsClose") { Description = "Gets or sets the global setting for whether document windows can be closed." },
					new PropertyMetadata("CanDocumentWindowsDragToLinkedDockSites") { Description = "Gets or sets the global setting for whether document windows may be dragged to a linked DockSite." },
					new PropertyMetadata("CanDocumentWindowsFloat") { Description = "Gets or sets the global setting for whether document windows may be contained in a floating window." },
					new PropertyMetadata("CanFloatingDockHostsHideOnDockSiteUnload") { Description = "Gets or sets whether FloatingDockHosts should hide when the DockSite is unloaded, such as in nested DockSite scenarios when the parent tab is deselected." },
					new PropertyMetadata("CanToolWindowsAttach") { Description = "Gets or sets the global setting for whether tool windows may be attached to another tool window, creating a tabbed grouping." },
					new PropertyMetadata("CanToolWindowsAutoHide") { Description = "Gets or sets the global setting for whether tool windows may be placed in auto-hide mode." },
					new PropertyMetadata("CanToolWindowsBecomeDocuments") { Description = "Gets or sets the global setting for whether tool windows may be placed in a document state." },
					new PropertyMetadata("CanToolWindowsClose") { Description = "Gets or sets the global setting for whether tool windows can be closed." },
					new PropertyMetadata("CanToolWindowsCloseOnMiddleClick") { Description = "Gets or sets whether tool windows can be closed by clicking the tab with the middle mouse button." },
					new PropertyMetadata("CanToolWindowsDock") { Description = "Gets or sets the global setting for whether tool windows can be docked." },
					new PropertyMetadata("CanToolWindowsDragToFloatingDockHostsWithWorkspaces") { Description = "Gets or sets tool windows may be dragged to floating dock hosts that contain a workspace." },
					new PropertyMetadata("CanToolWindowsDragToLinkedDockSites") { Description = "Gets or sets the global setting for whether tool windows may be dragged to a linked DockSite." },
					new PropertyMetadata("CanToolWindowsFloat") { Description = "Gets or sets the global setting for whether tool windows may be floated into separate top-level containers." },
					new PropertyMetadata("CanToolWindowTabsDrag") { Description = "Gets or sets the global setting for whether tool window tabs may be dragged to another location." },
					new PropertyMetadata("CanUpdateItemsSourceOnUnregister") { Description = "Gets or sets whether to try and remove an item from its items source when the related container DockingWindow is unregistered." },
					new PropertyMetadata("Child") { Description = "Gets or sets the FrameworkElement that is the child content of this dock site." },
					new PropertyMetadata("ClosePerContainer") { Description = "Gets or sets whether close operations affect all the windows in the parent container." },
					new PropertyMetadata("DocumentItemContainerStyle") { Description = "Gets or sets the Style that is applied to the container DockingWindow generated for each document item." },
					new PropertyMetadata("DocumentItemContainerStyleSelector") { Description = "Gets or sets the StyleSelector that is applied to the container DockingWindow generated for each document item." },
					new PropertyMetadata("DocumentItemsSource") { Description = "Gets or sets a collection used to generate document windows for use in the DockSite." },
					new PropertyMetadata("DocumentItemTemplate") { Description = "Gets or sets the DataTemplate used to display each document item." },
					new PropertyMetadata("DocumentItemTemplateSelector") { Description = "Gets or sets the DataTemplateSelector used to display each document item." },
					new PropertyMetadata("DocumentWindows") { Description = "Gets or sets the DocumentWindowCollection of document windows that are currently registered with the DockSite." },
					new PropertyMetadata("FloatingToolWindowContainersHaveMaximizeButtons") { Description = "Gets or sets whether floating ToolWindowContainer controls can have title bar maximize buttons." },
					new PropertyMetadata("FloatingToolWindowContainersHaveMinimizeButtons") { Description = "Gets or sets whether floating ToolWindowContainer controls can have title bar minimize buttons." },
					new PropertyMetadata("FloatingWindowIcon") { Description = "Gets or sets the ImageSource for floating window icons." },
					new PropertyMetadata("FloatingWindowOwnerMode") { Description = "Gets or sets a mode that determines when a floating window should be owned by the main window." },
					new PropertyMetadata("FloatingWindowShowInTaskBarMode") { Description = "Gets or sets a mode that determines when to show floating windows in the taskbar." },
					new PropertyMetadata("FloatingWindowSnapToScreenThreshold") { Description = "Gets or sets the minimum length of a floating window that must be visible over a screen's edge to avoid snap-to-screen." },
					new PropertyMetadata("FloatingWindowTitle") { Description = "Gets or sets the title text for floating windows." },
					new PropertyMetadata("FloatingWindowTitleDelimiter") { Description = "Gets or sets the floating window title bar delimiter text placed between the primary document title and FloatingWindowTitle, applied as appropriate." },
					new PropertyMetadata("HostedFloatingWindowContainer") { Description = "Gets or sets the FrameworkElement whose bounds should be used to restrict the movement of hosted floating windows." },
					new PropertyMetadata("InactiveFloatingWindowFadeDelay") { Description = "Gets or sets the duration in milliseconds of inactivity that must take place for a hosted floating window before it starts to fade out." },
					new PropertyMetadata("InactiveFloatingWindowFadeDuration") { Description = "Gets or sets the duration in milliseconds over which an inactive hosted floating window will fade." },
					new PropertyMetadata("InactiveFloatingWindowFadeOpacity") { Description = "Gets or sets the target opacity to which inactive hosted floating windows to fade." },
					new PropertyMetadata("IsDockGuideAnimationEnabled") { Description = "Gets or sets whether dock guide animation is enabled." },
					new PropertyMetadata("IsFloatingWindowSnapToScreenEnabled") { Description = "Gets or sets whether floating windows are snapped onto the closest screen when displayed via a method other than being dragged." },
					new PropertyMetadata("IsInactiveFloatingWindowFadeEnabled") { Description = "Gets or sets whether hosted floating windows will fade out following inactivity." },
					new PropertyMetadata("IsLiveSplittingEnabled") { Description = "Gets or sets whether live splitting of docking windows is enabled." },
					new PropertyMetadata("IsTabLayoutAnimationEnabled") { Description = "Gets or sets whether animation effects are applied during tab layout, such as when tabs are added or removed." },
					new PropertyMetadata("MagnetismGapDistance") { Description = "Gets or sets the distance between windows that are snapped together via magnetism." },
					new PropertyMetadata("MagnetismSnapDistance") { Description = "Gets or sets the distance at which magnetism begins to snap windows being dragged." },
					new PropertyMetadata("MdiKind") { Description = "Gets or sets the kind of MDI currently in use." },
					new PropertyMetadata("SplitterSize") { Description = "Gets or sets the size of splitters." },
					new PropertyMetadata("Switcher") { Description = "Gets or sets the SwitcherBase that will be used to provide Ctrl+Tab window switching capabilities." },
					new PropertyMetadata("ToolItemContainerStyle") { Description = "Gets or sets the Style that is applied to the container DockingWindow generated for each tool item." },
					new PropertyMetadata("ToolItemContainerStyleSelector") { Description = "Gets or sets the StyleSelector that is applied to the container DockingWindow generated for each tool item." },
					new PropertyMetadata("ToolItemsSource") { Description = "Gets or sets a collection used to generate tool windows for use in the DockSite." },
					new PropertyMetadata("ToolItemTemplate") { Description = "Gets or sets the DataTemplate used to display each tool item." },
					new PropertyMetadata("ToolItemTemplateSelector") { Description = "Gets or sets the DataTemplateSelector used to display each tool item." },
					new PropertyMetadata("ToolWindows") { Description = "Gets or sets the DocumentWindowCollection of tool windows that are currently registered with the DockSite." },
					new PropertyMetadata("ToolWindowsHaveCloseButtons") { Description = "Gets or sets whether ToolWindowContainer controls can have title bar close buttons." },
					new PropertyMetadata("ToolWindowsHaveOptionsButtons") { Description = "Gets or sets whether ToolWindowContainer controls can have title bar options buttons." },
					new PropertyMetadata("ToolWindowsHaveTabImages") { Description = "Gets or sets the global setting for whether tool windows have images on tabs." },
					new PropertyMetadata("ToolWindowsHaveTitleBarIcons") { Description = "Gets or sets the global setting for whether tool window title bars display the icon of the selected tool window." },
					new PropertyMetadata("ToolWindowsHaveTitleBars") { Description = "Gets or sets the global setting for whether tool windows display a title bar when not in MDI." },
					new PropertyMetadata("ToolWindowsHaveToggleAutoHideButtons") { Description = "Gets or sets whether ToolWindowContainer controls can have title bar toggle auto-hide buttons." },
					new PropertyMetadata("ToolWindowsSingleTabLayoutBehavior") { Description = "Gets or sets the global setting for the behavior used when a single tool window is in a container." },
					new PropertyMetadata("ToolWindowsTabOverflowBehavior") { Description = "Gets or sets the global setting for the overflow behavior of the tool window tabs." },
					new PropertyMetadata("ToolWindowsTabStripPlacement") { Description = "Gets or sets the Side indicating the side upon which the tool window tabs are located." },
					new PropertyMetadata("ToolWindowsTitleBarContextContentAlignment") { Description = "Gets or sets the alignment of tool window container title bar context content." },
					new PropertyMetadata("ToolWindowTabItemContainerStyle") { Description = "Gets or sets the Style to use for rendering the tab item containers in a ToolWindowContainer." },
					new PropertyMetadata("UseDragFloatPreviews") { Description = "Gets or sets whether to use float previews when dragging windows instead of instantly creating floating windows." },
					new PropertyMetadata("UseHostedFloatingWindows") { Description = "Gets or sets whether floating windows should be hosted within the bounds of the dock site." },
					new PropertyMetadata("UseHostedPopups") { Description = "Gets or sets whether popups should be hosted within the bounds of the dock site." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists only FileName and IsReadOnly. Names such
			// as Title and CanClose appear on the DockingWindow entry and are not repeated here.
			yield return new TypeMetadata(TypeIdentifiers.DocumentWindow)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("FileName") { Description = "Gets or sets the full path to the document." },
					new PropertyMetadata("IsReadOnly") { Description = "Gets or sets whether the document window is currently in a read-only state." },
				},
			};
			// Sets only IsToolboxBrowsable to false and lists no property descriptions.
			// StandardSwitcher further down lists fourteen.
			yield return new TypeMetadata(TypeIdentifiers.SimpleSwitcher)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false and lists one property, Orientation.
			// AdvancedTabPanel later gives its own Orientation the same description text.
			yield return new TypeMetadata(TypeIdentifiers.SplitContainer)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Orientation") { Description = "Gets or sets the Orientation of the child element layout." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists six properties on maximizing, minimizing,
			// cascading and scrolling windows inside the host. CanWindowsMaximize and
			// CanWindowsMinimize pair by wording with DockingWindow's CanStandardMdiMaximize and
			// CanStandardMdiMinimize.
			yield return new TypeMetadata(TypeIdentifiers.StandardMdiHost)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AreMaximizedWindowFramesVisible") { Description = "Gets or sets whether the frames should be displayed when the windows are maximized." },
					new PropertyMetadata("AreWindowsMaximized") { Description = "Gets or sets whether windows in the host are currently maximized." },
					new PropertyMetadata("CanWindowsMaximize") { Description = "Gets or sets whether the windows in this host can be maximized." },
					new PropertyMetadata("CanWindowsMinimize") { Description = "Gets or sets whether the windows in this host can be minimized." },
					new PropertyMetadata("IsAutoCascadeEnabled") { Description = "Gets or sets whether the windows should be automatically cascaded on the initial load." },
					new PropertyMetadata("IsScrollingEnabled") { Description = "Gets or sets whether scrolling is supported by the standard MDI host." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists fourteen properties. They cover whether
			// the documents and tool-window columns show and what their titles are, row and column
			// limits, and header, footer and item templates. Scroll buttons get one shared Style
			// plus a content template for each direction. SimpleSwitcher, StandardSwitcherItem and
			// SwitcherBase list no properties.
			yield return new TypeMetadata(TypeIdentifiers.StandardSwitcher)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AreDocumentsVisible") { Description = "Gets or sets whether the documents are visible in the switcher." },
					new PropertyMetadata("AreToolWindowsVisible") { Description = "Gets or sets whether the tool windows are visible in the switcher." },
					new PropertyMetadata("DocumentsColumnTitle") { Description = "Gets or sets the text to use for the documents column title." },
					new PropertyMetadata("FooterTemplate") { Description = "Gets or sets the DataTemplate to use for the footer area of the switcher." },
					new PropertyMetadata("HeaderTemplate") { Description = "Gets or sets the DataTemplate to use for the header area of the switcher." },
					new PropertyMetadata("ItemContainerStyle") { Description = "Gets or sets the Style to use for rendering items." },
					new PropertyMetadata("ItemTemplate") { Description = "Gets or sets the DataTemplate to use for rendering items." },
					new PropertyMetadata("MaxDocumentColumnCount") { Description = "Gets or sets the maximum number of document columns to display." },
					new PropertyMetadata("MaxRowCount") { Description = "Gets or sets the maximum number of item rows that can be displayed." },
					new PropertyMetadata("ScrollButtonStyle") { Description = "Gets or sets the Style to use for a scroll button." },
					new PropertyMetadata("ScrollDownButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the scroll down button content." },
					new PropertyMetadata("ScrollUpButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the scroll up button content." },
					new PropertyMetadata("ShadowElevation") { Description = "Gets or sets the shadow elevation." },
					new PropertyMetadata("ToolWindowsColumnTitle") { Description = "Gets or sets the text to use for the tool windows column title." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists four tab switches. HasTabCloseButtons,
			// HasTabPinButtons and HasTabPromoteButtons reappear on TabbedMdiHost with the same
			// wording, and HasNewTabButton appears there as ContainersHaveNewTabButtons. The pin
			// and promote descriptions tie those buttons to the normal and preview layout kinds.
			yield return new TypeMetadata(TypeIdentifiers.TabbedMdiContainer)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("HasNewTabButton") { Description = "Gets or sets whether a new tab button is available." },
					new PropertyMetadata("HasTabCloseButtons") { Description = "Gets or sets whether close buttons should appear on document tabs." },
					new PropertyMetadata("HasTabPinButtons") { Description = "Gets or sets whether pin buttons should appear on document tabs (normal layout kind)." },
					new PropertyMetadata("HasTabPromoteButtons") { Description = "Gets or sets whether promote buttons should appear on document tabs (preview layout kind)." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists seventeen properties. Besides the tab
			// switches shared with TabbedMdiContainer, it holds the document-level
			// CanDocumentsAttach, CanDocumentsCloseOnMiddleClick and CanDocumentTabsDrag, and
			// EmptyContent with its template for a host with no visible documents. It also has
			// MaxTabExtent and MinTabExtent, which AdvancedTabControl lists too. TabControlStyle
			// and TabItemContainerStyle are described as applying inside a TabbedMdiContainer.
			yield return new TypeMetadata(TypeIdentifiers.TabbedMdiHost)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CanDocumentsAttach") { Description = "Gets or sets the global setting for whether documents may be attached to another document, creating a tabbed grouping." },
					new PropertyMetadata("CanDocumentsCloseOnMiddleClick") { Description = "Gets or sets whether documents can be closed by clicking the tab with the middle mouse button." },
					new PropertyMetadata("CanDocumentTabsDrag") { Description = "Gets or sets whether document tabs may be dragged to another location." },
					new PropertyMetadata("Child") { Description = "Gets or sets the FrameworkElement child of the host." },
					new PropertyMetadata("ContainersHaveNewTabButtons") { Description = "Gets or sets whether containers have new tab buttons." },
					new PropertyMetadata("EmptyContent") { Description = "Gets or sets the content to display when there are no documents visible in the host." },
					new PropertyMetadata("EmptyContentTemplate") { Description = "Gets or sets the DataTemplate to display when there are no documents visible in the host." },
					new PropertyMetadata("HasTabCloseButtons") { Description = "Gets or sets whether close buttons should appear on document tabs." },
					new PropertyMetadata("HasTabImages") { Description = "Gets or sets whether document tabs display an embedded image when one is available." },
					new PropertyMetadata("HasTabPinButtons") { Description = "Gets or sets whether pin buttons should appear on document tabs (normal layout kind)." },
					new PropertyMetadata("HasTabPromoteButtons") { Description = "Gets or sets whether promote buttons should appear on document tabs (preview layout kind)." },
					new PropertyMetadata("MaxTabExtent") { Description = "Gets or sets the maximum extent of a tab." },
					new PropertyMetadata("MinTabExtent") { Description = "Gets or sets the minimum extent of a tab." },
					new PropertyMetadata("TabControlStyle") { Description = "Gets or sets the Style to use for the contained tab controls in a TabbedMdiContainer." },
					new PropertyMetadata("TabItemContainerStyle") { Description = "Gets or sets the Style to use for rendering the tab item containers in a TabbedMdiContainer." },
					new PropertyMetadata("TabOverflowBehavior") { Description = "Gets or sets the overflow behavior of the document tabs." },
					new PropertyMetadata("TabStripPlacement") { Description = "Gets or sets the Side indicating the side upon which the tabs are located." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists nine properties. CanAutoHide and
			// CanBecomeDocument pair by wording with DockSite's CanToolWindowsAutoHide and
			// CanToolWindowsBecomeDocuments. The three *ContextContentTemplate names each target a
			// different place where contextual content is rendered.
			yield return new TypeMetadata(TypeIdentifiers.ToolWindow)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("AutoHideTabContextContentTemplate") { Description = "Gets or sets the DataTemplate containing contextual content that should be rendered in an auto-hide tab for this window." },
					new PropertyMetadata("CanAutoHide") { Description = "Gets or sets whether the tool window may be placed in auto-hide mode." },
					new PropertyMetadata("CanBecomeDocument") { Description = "Gets or sets whether the tool window may be placed in a document state." },
					new PropertyMetadata("ContainerAutoHideSize") { Description = "Gets or sets the Size of the tool window when it is in an auto-hide state." },
					new PropertyMetadata("DefaultDockSide") { Description = "Gets or sets the default Side that the tool window will dock towards when no prior location is known." },
					new PropertyMetadata("HasOptionsButton") { Description = "Gets or sets whether the window displays an options button." },
					new PropertyMetadata("HasTitleBar") { Description = "Gets or sets whether the window displays a title bar." },
					new PropertyMetadata("ToolWindowContainerTabContextContentTemplate") { Description = "Gets or sets the DataTemplate containing contextual content that should be rendered in a tool window container's tab for this tool window." },
					new PropertyMetadata("ToolWindowContainerTitleBarContextContentTemplate") { Description = "Gets or sets the DataTemplate containing contextual content that should be rendered in a tool window container's title bar when this tool window is active." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists eighteen properties for the container's
			// title bar and its buttons. The close, pin, unpin and menu button content templates
			// and EmbeddedButtonStyle share names with AdvancedTabItem or AdvancedTabControl.
			// TitleBarMinHeight comes before TitleBarContextContentAlignment, so this list is not
			// strictly alphabetical.
			yield return new TypeMetadata(TypeIdentifiers.ToolWindowContainer)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CloseButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the close button content." },
					new PropertyMetadata("EmbeddedButtonStyle") { Description = "Gets or sets the Style to use for embedded buttons." },
					new PropertyMetadata("HasCloseButton") { Description = "Gets or sets whether the container has a title bar close button if the DockingWindowContainerBase.SelectedWindow is closable." },
					new PropertyMetadata("HasTitleBarGripper") { Description = "Gets or sets whether the titlebar has a gripper." },
					new PropertyMetadata("HasTitleBarIcon") { Description = "Gets or sets whether the container is capable of displaying the selected window's icon in the title bar." },
					new PropertyMetadata("HasToggleAutoHideButton") { Description = "Gets or sets whether the container has a title bar toggle auto-hide button if the DockingWindowContainerBase.SelectedWindow can auto-hide." },
					new PropertyMetadata("MaximizeButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the maximize content." },
					new PropertyMetadata("MenuButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the drop-down menu button content." },
					new PropertyMetadata("MinimizeButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the minimize content." },
					new PropertyMetadata("PinButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the pin button content." },
					new PropertyMetadata("RestoreButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the restore content." },
					new PropertyMetadata("SingleTabLayoutBehavior") { Description = "Gets or sets the behavior used when a single ToolWindow is in the container." },
					new PropertyMetadata("TitleBarMinHeight") { Description = "Gets or sets the title bar minimum height." },
					new PropertyMetadata("TitleBarContextContentAlignment") { Description = "Gets or sets the alignment of title bar context content." },
					new PropertyMetadata("TitleFontFamily") { Description = "Gets or sets the title's font family." },
					new PropertyMetadata("TitleFontSize") { Description = "Gets or sets the title's font size." },
					new PropertyMetadata("TitleFontWeight") { Description = "Gets or sets the title's font weight." },
					new PropertyMetadata("UnpinButtonContentTemplate") { Description = "Gets or sets the DataTemplate to use for the unpin button content." },
				},
			};
			// A bare entry with no toolbox setting and no property descriptions, so the type gets
			// only what TypeMetadata supplies by default.
			yield return new TypeMetadata(TypeIdentifiers.WindowControl);
			// Also bare, and the last entry of the first alphabetical run.
			yield return new TypeMetadata(TypeIdentifiers.Workspace);
			// Starts the second alphabetical run. Every entry from here to the end either sets
			// IsToolboxBrowsable to false or is bare, except DockGuideBase. This one sets it to
			// false and lists no properties.
			yield return new TypeMetadata(TypeIdentifiers.AdvancedTabControlButtonPanel)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false and lists two names: ContentOrientation for each
			// tab's content and Orientation for the child layout, the latter worded as on
			// SplitContainer.
			yield return new TypeMetadata(TypeIdentifiers.AdvancedTabPanel)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ContentOrientation") { Description = "Gets or sets the Orientation of the content within each tab." },
					new PropertyMetadata("Orientation") { Description = "Gets or sets the Orientation of the child element layout." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists no descriptions. SplitContainerSplitter
			// and SplitterBase come later in this run.
			yield return new TypeMetadata(TypeIdentifiers.AutoHideContainerSplitter)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false. Its one Placement description is word for word the
			// same on AutoHideTabItem and AutoHideTabStrip, so a rewording has to be made in all
			// three entries.
			yield return new TypeMetadata(TypeIdentifiers.AutoHideTabGroup)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Placement") { Description = "Gets or sets the side upon which the tabstrip is placed." },
				},
			};
			// Sets IsToolboxBrowsable to false. CornerRadius uses the same
			// relative-to-a-top-facing-tab wording as AdvancedTabItem's CornerRadius and
			// AdvancedTabControl's TabCornerRadius.
			yield return new TypeMetadata(TypeIdentifiers.AutoHideTabItem)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the tab border, relative to a top-facing tab." },
					new PropertyMetadata("Placement") { Description = "Gets or sets the side upon which the tabstrip is placed." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists three properties. TabItemTemplate and
			// TabItemTemplateSelector pair by wording with the AutoHideTabItemTemplate and
			// AutoHideTabItemTemplateSelector names on DockHost and DockSite.
			yield return new TypeMetadata(TypeIdentifiers.AutoHideTabStrip)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Placement") { Description = "Gets or sets the side upon which the tabstrip is placed." },
					new PropertyMetadata("TabItemTemplate") { Description = "Gets or sets the DataTemplate to use for rendering the tab items." },
					new PropertyMetadata("TabItemTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for rendering the tab items." },
				},
			};
			// The only entry in this run that leaves IsToolboxBrowsable unset and still lists a
			// property. IsSelected is also described on DockingWindow and TabItemBorder, each for
			// its own type.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideBase)
			{
				Properties =
				{
					new PropertyMetadata("IsSelected") { Description = "Gets or sets whether the dock guide is selected." },
				},
			};
			// The ten DockGuide* entries after DockGuideBase (Center, Cross, then Inner and Outer
			// for Bottom, Left, Right and Top) share this shape: IsToolboxBrowsable set to false
			// and nothing else.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideCenter)
			{
				IsToolboxBrowsable = false,
			};
			// Same shape as DockGuideCenter.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideCross)
			{
				IsToolboxBrowsable = false,
			};
			// First of the four Inner guides, ordered Bottom, Left, Right, Top.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideInnerBottom)
			{
				IsToolboxBrowsable = false,
			};
			// Inner guide, same shape.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideInnerLeft)
			{
				IsToolboxBrowsable = false,
			};
			// Inner guide, same shape.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideInnerRight)
			{
				IsToolboxBrowsable = false,
			};
			// Last Inner guide.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideInnerTop)
			{
				IsToolboxBrowsable = false,
			};
			// First of the four Outer guides, in the same side order as the Inner ones.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideOuterBottom)
			{
				IsToolboxBrowsable = false,
			};
			// Outer guide, same shape.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideOuterLeft)
			{
				IsToolboxBrowsable = false,
			};
			// Outer guide, same shape.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideOuterRight)
			{
				IsToolboxBrowsable = false,
			};
			// Last Outer guide and the last DockGuide* entry.
			yield return new TypeMetadata(TypeIdentifiers.DockGuideOuterTop)
			{
				IsToolboxBrowsable = false,
			};
			// A bare entry. ToolWindowContainer's HasCloseButton and HasToggleAutoHideButton
			// descriptions refer to this type's SelectedWindow, although this entry itself lists
			// no properties.
			yield return new TypeMetadata(TypeIdentifiers.DockingWindowContainerBase);
			// A bare entry.
			yield return new TypeMetadata(TypeIdentifiers.DockingWindowContainerTabItem);
			// Sets IsToolboxBrowsable to false. FloatPreview below has the same shape.
			yield return new TypeMetadata(TypeIdentifiers.DockPreview)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false and lists no properties.
			yield return new TypeMetadata(TypeIdentifiers.FloatingWindowControl)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false, like DockPreview.
			yield return new TypeMetadata(TypeIdentifiers.FloatPreview)
			{
				IsToolboxBrowsable = false,
			};
			// Bare, like the other *Base entries in this run apart from DockGuideBase:
			// DockingWindowContainerBase, SplitterBase and SwitcherBase.
			yield return new TypeMetadata(TypeIdentifiers.MdiHostBase);
			// Sets IsToolboxBrowsable to false. The button's availability and style are described
			// through AdvancedTabControl's HasNewTabButton and NewTabButtonStyle.
			yield return new TypeMetadata(TypeIdentifiers.NewTabButton)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false, like the SplitContainer entry.
			yield return new TypeMetadata(TypeIdentifiers.SplitContainerPanel)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false, like the SplitContainer entry.
			yield return new TypeMetadata(TypeIdentifiers.SplitContainerSplitter)
			{
				IsToolboxBrowsable = false,
			};
			// A bare entry.
			yield return new TypeMetadata(TypeIdentifiers.SplitterBase);
			// Sets IsToolboxBrowsable to false. It is the first of three StandardMdi* entries of
			// this shape.
			yield return new TypeMetadata(TypeIdentifiers.StandardMdiItemsControl)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false.
			yield return new TypeMetadata(TypeIdentifiers.StandardMdiPanel)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false. StandardMdiHost is the only StandardMdi* entry
			// with properties.
			yield return new TypeMetadata(TypeIdentifiers.StandardMdiWindowControl)
			{
				IsToolboxBrowsable = false,
			};
			// A bare entry.
			yield return new TypeMetadata(TypeIdentifiers.StandardSwitcherItem);
			// A bare entry.
			yield return new TypeMetadata(TypeIdentifiers.SwitcherBase);
			// Sets IsToolboxBrowsable to false. ToolWindowContainerTabControl near the end has the
			// same shape.
			yield return new TypeMetadata(TypeIdentifiers.TabbedMdiContainerTabControl)
			{
				IsToolboxBrowsable = false,
			};
			// Sets IsToolboxBrowsable to false and lists thirteen properties. Most are the
			// unprefixed forms of tab settings found elsewhere. CornerRadius, FarSlantExtent and
			// NearSlantExtent match AdvancedTabControl's TabCornerRadius, TabFarSlantExtent and
			// TabNearSlantExtent. FlashColor, FlashMode and TintColor match AdvancedTabItem.
			// TabStripPlacement matches TabbedMdiHost. UntintedBackground and UntintedBorderBrush
			// are described as the brushes before TintColor is applied.
			yield return new TypeMetadata(TypeIdentifiers.TabItemBorder)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Background") { Description = "Gets or sets the Brush that specifies how the tab's interior is painted." },
					new PropertyMetadata("BorderBrush") { Description = "Gets or sets the Brush that specifies how the tab's outline is painted." },
					new PropertyMetadata("BorderThickness") { Description = "Gets or sets the width of the tab's outline." },
					new PropertyMetadata("CornerRadius") { Description = "Gets or sets the corner radius of the button border, relative to a top-facing tab." },
					new PropertyMetadata("FarSlantExtent") { Description = "Gets or sets the far side slant extent of the tab." },
					new PropertyMetadata("FlashColor") { Description = "Gets or sets the flash color to use if flashing is enabled." },
					new PropertyMetadata("FlashMode") { Description = "Gets or sets the flash mode for the tab." },
					new PropertyMetadata("IsSelected") { Description = "Gets or sets whether the tab is selected." },
					new PropertyMetadata("NearSlantExtent") { Description = "Gets or sets the near side slant extent of the tab." },
					new PropertyMetadata("TabStripPlacement") { Description = "Gets or sets the side upon which the tabstrip is placed." },
					new PropertyMetadata("TintColor") { Description = "Gets or sets the tint color applied to the Background and BorderBrush brushes." },
					new PropertyMetadata("UntintedBackground") { Description = "Gets or sets the untinted Brush that specifies how the tab's interior is painted." },
					new PropertyMetadata("UntintedBorderBrush") { Description = "Gets or sets the untinted Brush that specifies how the tab's outline is painted." },
				},
			};
			// Sets IsToolboxBrowsable to false and lists five properties. Four are Is* flags
			// describing a child (context content, filler, header, icon). ContextContentAlignment
			// pairs by wording with ToolWindowContainer's TitleBarContextContentAlignment and
			// DockSite's ToolWindowsTitleBarContextContentAlignment.
			yield return new TypeMetadata(TypeIdentifiers.TitleBarPanel)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("ContextContentAlignment") { Description = "Gets or sets the alignment of context content." },
					new PropertyMetadata("IsContextContent") { Description = "Gets or sets whether the child is context content." },
					new PropertyMetadata("IsFiller") { Description = "Gets or sets whether the child is a filler." },
					new PropertyMetadata("IsHeader") { Description = "Gets or sets whether the child is a header." },
					new PropertyMetadata("IsIcon") { Description = "Gets or sets whether the child is an icon." },
				},
			};
			// Sets IsToolboxBrowsable to false, like TabbedMdiContainerTabControl.
			yield return new TypeMetadata(TypeIdentifiers.ToolWindowContainerTabControl)
			{
				IsToolboxBrowsable = false,
			};
			// The last entry, after which the sequence ends. It sets IsToolboxBrowsable to false
			// and lists only Foreground. ToolWindowContainer's HasTitleBarGripper describes
			// whether the title bar has a gripper.
			yield return new TypeMetadata(TypeIdentifiers.ToolWindowContainerTitleBarGripper)
			{
				IsToolboxBrowsable = false,
				Properties =
				{
					new PropertyMetadata("Foreground") { Description = "Gets or sets the Brush to use for rendering the foreground." },
				},
			};
		}
	}
}
