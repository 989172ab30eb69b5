using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using QuaneniaSoftware.Products.Windows.Design.Models;

using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
  /// <summary>
  /// Represents a design-time <see cref="DockSite"/>.
  /// </summary>
  public class DockSiteModel : ControlModel
  {
    /// <summary>
    /// A type identifier for the type that this model targets.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockSite");

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="DockSiteModel"/> class.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> used as the context for the model.</param>
    protected DockSiteModel(ModelItem item)
      : base(item)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AreDocumentWindowsDestroyedOnClose"/> property.
    /// </summary>
    public static PropertyModel AreDocumentWindowsDestroyedOnCloseProperty
    {
      // Every getter in this region builds a new PropertyModel on each read, so callers never
      // share an instance; read it once into a local if it is used repeatedly. The name string is
      // resolved by name against the DockSite type given by Type (XAML namespace URI plus type
      // name), not checked by the compiler. A rename on the runtime side is therefore not caught
      // at build time and must be copied here by hand. The description text is the help shown in
      // the property grid.
      get { return new PropertyModel(Type, "AreDocumentWindowsDestroyedOnClose", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether document windows are automatically destroyed (removed from the DockSite) when closed.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AreNewTabsInsertedBeforeExistingTabs"/> property.
    /// </summary>
    public static PropertyModel AreNewTabsInsertedBeforeExistingTabsProperty
    {
      // The value is a flag, so the grid offers a simple on or off choice. The drag-to-attach case
      // in the text is one example of "added", not the only case.
      get { return new PropertyModel(Type, "AreNewTabsInsertedBeforeExistingTabs", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether new tabs are inserted before existing tabs when they are added, such as when dragging and attaching a tool window to an existing tool window container.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHideBottomContainers"/> property.
    /// </summary>
    public static PropertyModel AutoHideBottomContainersProperty
    {
      // The four auto-hide container properties, one per side, form a set; keep their names and
      // wording in step when one of them changes.
      get { return new PropertyModel(Type, "AutoHideBottomContainers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the collection of ToolWindowContainer items that appear in the primary bottom auto-hide tabstrip.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHideLeftContainers"/> property.
    /// </summary>
    public static PropertyModel AutoHideLeftContainersProperty
    {
      // Same wording as the other sides; only the side name differs.
      get { return new PropertyModel(Type, "AutoHideLeftContainers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the collection of ToolWindowContainer items that appear in the primary left auto-hide tabstrip.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHidePerContainer"/> property.
    /// </summary>
    public static PropertyModel AutoHidePerContainerProperty
    {
      // Pairs with ClosePerContainer: both decide whether an action on one window applies to the
      // whole parent container.
      get { return new PropertyModel(Type, "AutoHidePerContainer", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether auto-hide state toggles affect all the windows in the parent container.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHidePopupCloseAnimationDuration"/> property.
    /// </summary>
    public static PropertyModel AutoHidePopupCloseAnimationDurationProperty
    {
      // Milliseconds, so 200 means a fifth of a second. This is the close counterpart of
      // AutoHidePopupOpenAnimationDuration.
      get { return new PropertyModel(Type, "AutoHidePopupCloseAnimationDuration", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the duration in milliseconds of the animation that is applied to an auto-hide popup close.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHidePopupCloseDelay"/> property.
    /// </summary>
    public static PropertyModel AutoHidePopupCloseDelayProperty
    {
      // Milliseconds, counted from the moment the pointer leaves the popup. For example, 1000
      // keeps the popup open one second unless the pointer comes back within that time.
      get { return new PropertyModel(Type, "AutoHidePopupCloseDelay", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the duration in milliseconds of the delay between when the pointer leaves an auto-hide popup and when the popup closes if the pointer has not moved back over the popup.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHidePopupClosesOnLostFocus"/> property.
    /// </summary>
    public static PropertyModel AutoHidePopupClosesOnLostFocusProperty
    {
      // Focus-based closing works alongside the pointer-based delay above; both can close the same
      // popup.
      get { return new PropertyModel(Type, "AutoHidePopupClosesOnLostFocus", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether the auto-hide popup closes when keyboard focus is moved outside of the popup.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHidePopupOpenAnimationDuration"/> property.
    /// </summary>
    public static PropertyModel AutoHidePopupOpenAnimationDurationProperty
    {
      // Milliseconds; 150 means the open animation runs for 0.15 s after the open delay has
      // elapsed.
      get { return new PropertyModel(Type, "AutoHidePopupOpenAnimationDuration", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the duration in milliseconds of the animation that is applied to an auto-hide popup open.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHidePopupOpenDelay"/> property.
    /// </summary>
    public static PropertyModel AutoHidePopupOpenDelayProperty
    {
      // Milliseconds, counted from when the pointer moves over an auto-hide tab item. It works
      // with AutoHidePopupOpensOnMouseHover, which decides whether hovering opens the popup at
      // all.
      get { return new PropertyModel(Type, "AutoHidePopupOpenDelay", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the duration in milliseconds of the delay between when the pointer moves over an auto-hide tab item and the auto-hide popup opens to display the tool window represented by the tab item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHidePopupOpensOnMouseHover"/> property.
    /// </summary>
    public static PropertyModel AutoHidePopupOpensOnMouseHoverProperty
    {
      // The flag that the open delay above depends on.
      get { return new PropertyModel(Type, "AutoHidePopupOpensOnMouseHover", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether the auto-hide popup displays when the mouse hovers over an auto-hide tab item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHideRightContainers"/> property.
    /// </summary>
    public static PropertyModel AutoHideRightContainersProperty
    {
      // One of the four per-side auto-hide container sets; see the other sides.
      get { return new PropertyModel(Type, "AutoHideRightContainers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the collection of ToolWindowContainer items that appear in the primary right auto-hide tabstrip.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHideTabItemTemplate"/> property.
    /// </summary>
    public static PropertyModel AutoHideTabItemTemplateProperty
    {
      // Template and selector are separate entries for the same auto-hide tab items; the grid
      // lists both.
      get { return new PropertyModel(Type, "AutoHideTabItemTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the DataTemplate to use for rendering the auto-hide tab items.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHideTabItemTemplateSelector"/> property.
    /// </summary>
    public static PropertyModel AutoHideTabItemTemplateSelectorProperty
    {
      // Selector counterpart of AutoHideTabItemTemplate.
      get { return new PropertyModel(Type, "AutoHideTabItemTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the DataTemplateSelector to use for rendering the auto-hide tab items.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.AutoHideTopContainers"/> property.
    /// </summary>
    public static PropertyModel AutoHideTopContainersProperty
    {
      // Last of the four per-side auto-hide container sets.
      get { return new PropertyModel(Type, "AutoHideTopContainers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the collection of ToolWindowContainer items that appear in the primary top auto-hide tabstrip.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanDocumentWindowsClose"/> property.
    /// </summary>
    public static PropertyModel CanDocumentWindowsCloseProperty
    {
      // "Global setting" in these descriptions means a DockSite-wide value for all windows of that
      // kind.
      get { return new PropertyModel(Type, "CanDocumentWindowsClose", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether document windows can be closed.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanDocumentWindowsDragToLinkedDockSites"/> property.
    /// </summary>
    public static PropertyModel CanDocumentWindowsDragToLinkedDockSitesProperty
    {
      // Applies only where DockSites are linked; the document counterpart of
      // CanToolWindowsDragToLinkedDockSites.
      get { return new PropertyModel(Type, "CanDocumentWindowsDragToLinkedDockSites", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether document windows may be dragged to a linked DockSite.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanDocumentWindowsFloat"/> property.
    /// </summary>
    public static PropertyModel CanDocumentWindowsFloatProperty
    {
      // Document counterpart of CanToolWindowsFloat.
      get { return new PropertyModel(Type, "CanDocumentWindowsFloat", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether document windows may be contained in a floating window.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanFloatingDockHostsHideOnDockSiteUnload"/> property.
    /// </summary>
    public static PropertyModel CanFloatingDockHostsHideOnDockSiteUnloadProperty
    {
      // Covers the nested case named in the text, where a DockSite is unloaded while its floating
      // hosts still exist.
      get { return new PropertyModel(Type, "CanFloatingDockHostsHideOnDockSiteUnload", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether FloatingDockHosts should hide when the DockSite is unloaded, such as in nested DockSite scenarios when the parent tab is deselected.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsAttach"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsAttachProperty
    {
      // Attaching is what creates the tabbed grouping; ties in with
      // AreNewTabsInsertedBeforeExistingTabs, which orders the tabs that result.
      get { return new PropertyModel(Type, "CanToolWindowsAttach", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows may be attached to another tool window, creating a tabbed grouping.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsAutoHide"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsAutoHideProperty
    {
      // Global switch for auto-hide; the AutoHide* settings above describe how auto-hide behaves
      // once it is allowed.
      get { return new PropertyModel(Type, "CanToolWindowsAutoHide", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows may be placed in auto-hide mode.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsBecomeDocuments"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsBecomeDocumentsProperty
    {
      // Lets a tool window enter the document state, so it interacts with the document-window
      // settings.
      get { return new PropertyModel(Type, "CanToolWindowsBecomeDocuments", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows may be placed in a document state.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsClose"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsCloseProperty
    {
      // Tool counterpart of CanDocumentWindowsClose.
      get { return new PropertyModel(Type, "CanToolWindowsClose", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows can be closed.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsCloseOnMiddleClick"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsCloseOnMiddleClickProperty
    {
      // A narrower close gesture; listed separately from CanToolWindowsClose.
      get { return new PropertyModel(Type, "CanToolWindowsCloseOnMiddleClick", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether tool windows can be closed by clicking the tab with the middle mouse button.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsDock"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsDockProperty
    {
      // Global docking switch for tool windows.
      get { return new PropertyModel(Type, "CanToolWindowsDock", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows can be docked.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsDragToFloatingDockHostsWithWorkspaces"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsDragToFloatingDockHostsWithWorkspacesProperty
    {
      // Limited to floating hosts that contain a workspace.
      get { return new PropertyModel(Type, "CanToolWindowsDragToFloatingDockHostsWithWorkspaces", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets tool windows may be dragged to floating dock hosts that contain a workspace.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsDragToLinkedDockSites"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsDragToLinkedDockSitesProperty
    {
      // Tool counterpart of CanDocumentWindowsDragToLinkedDockSites.
      get { return new PropertyModel(Type, "CanToolWindowsDragToLinkedDockSites", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows may be dragged to a linked DockSite.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowsFloat"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowsFloatProperty
    {
      // Floating places tool windows in separate top-level containers, unless
      // UseHostedFloatingWindows keeps them inside the dock site.
      get { return new PropertyModel(Type, "CanToolWindowsFloat", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows may be floated into separate top-level containers.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanToolWindowTabsDrag"/> property.
    /// </summary>
    public static PropertyModel CanToolWindowTabsDragProperty
    {
      // Covers dragging by the tab, as opposed to the other drag targets above.
      get { return new PropertyModel(Type, "CanToolWindowTabsDrag", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool window tabs may be dragged to another location.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.CanUpdateItemsSourceOnUnregister"/> property.
    /// </summary>
    public static PropertyModel CanUpdateItemsSourceOnUnregisterProperty
    {
      // Only matters when windows are generated from ToolItemsSource or DocumentItemsSource.
      get { return new PropertyModel(Type, "CanUpdateItemsSourceOnUnregister", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether to try and remove an item from its items source when the related container DockingWindow is unregistered.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.Child"/> property.
    /// </summary>
    public static PropertyModel ChildProperty
    {
      // The content element of the dock site itself, as opposed to the registered windows.
      get { return new PropertyModel(Type, "Child", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the FrameworkElement that is the child content of this dock site.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ClosePerContainer"/> property.
    /// </summary>
    public static PropertyModel ClosePerContainerProperty
    {
      // Close counterpart of AutoHidePerContainer.
      get { return new PropertyModel(Type, "ClosePerContainer", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether close operations affect all the windows in the parent container.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.DocumentItemContainerStyle"/> property.
    /// </summary>
    public static PropertyModel DocumentItemContainerStyleProperty
    {
      // Style applied to the DockingWindow generated per document item; the selector below picks
      // one per item instead.
      get { return new PropertyModel(Type, "DocumentItemContainerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the Style that is applied to the container DockingWindow generated for each document item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.DocumentItemContainerStyleSelector"/> property.
    /// </summary>
    public static PropertyModel DocumentItemContainerStyleSelectorProperty
    {
      // Selector form of DocumentItemContainerStyle.
      get { return new PropertyModel(Type, "DocumentItemContainerStyleSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the StyleSelector that is applied to the container DockingWindow generated for each document item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.DocumentItemsSource"/> property.
    /// </summary>
    public static PropertyModel DocumentItemsSourceProperty
    {
      // Source collection; the container style, template and selector entries around it shape what
      // is generated from it.
      get { return new PropertyModel(Type, "DocumentItemsSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a collection used to generate document windows for use in the DockSite.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.DocumentItemTemplate"/> property.
    /// </summary>
    public static PropertyModel DocumentItemTemplateProperty
    {
      // Template for each document item's content.
      get { return new PropertyModel(Type, "DocumentItemTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the DataTemplate used to display each document item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.DocumentItemTemplateSelector"/> property.
    /// </summary>
    public static PropertyModel DocumentItemTemplateSelectorProperty
    {
      // Selector form of DocumentItemTemplate.
      get { return new PropertyModel(Type, "DocumentItemTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the DataTemplateSelector used to display each document item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.DocumentWindows"/> property.
    /// </summary>
    public static PropertyModel DocumentWindowsProperty
    {
      // Lists the windows currently registered with the DockSite, not only those generated from an
      // items source.
      get { return new PropertyModel(Type, "DocumentWindows", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the DocumentWindowCollection of document windows that are currently registered with the DockSite.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.FloatingToolWindowContainersHaveMaximizeButtons"/> property.
    /// </summary>
    public static PropertyModel FloatingToolWindowContainersHaveMaximizeButtonsProperty
    {
      // Limited to floating ToolWindowContainer controls; the minimize entry below is its pair.
      get { return new PropertyModel(Type, "FloatingToolWindowContainersHaveMaximizeButtons", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether floating ToolWindowContainer controls can have title bar maximize buttons.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.FloatingToolWindowContainersHaveMinimizeButtons"/> property.
    /// </summary>
    public static PropertyModel FloatingToolWindowContainersHaveMinimizeButtonsProperty
    {
      // Pair of FloatingToolWindowContainersHaveMaximizeButtons.
      get { return new PropertyModel(Type, "FloatingToolWindowContainersHaveMinimizeButtons", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether floating ToolWindowContainer controls can have title bar minimize buttons.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.FloatingWindowIcon"/> property.
    /// </summary>
    public static PropertyModel FloatingWindowIconProperty
    {
      // Icon shared by floating windows; the title entries below cover their text.
      get { return new PropertyModel(Type, "FloatingWindowIcon", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the ImageSource for floating window icons.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.FloatingWindowOwnerMode"/> property.
    /// </summary>
    public static PropertyModel FloatingWindowOwnerModeProperty
    {
      // Decides when the main window owns a floating window, as a mode rather than a flag.
      get { return new PropertyModel(Type, "FloatingWindowOwnerMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a mode that determines when a floating window should be owned by the main window.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.FloatingWindowShowInTaskBarMode"/> property.
    /// </summary>
    public static PropertyModel FloatingWindowShowInTaskBarModeProperty
    {
      // Also a mode rather than a flag, controlling when floating windows show in the taskbar.
      get { return new PropertyModel(Type, "FloatingWindowShowInTaskBarMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a mode that determines when to show floating windows in the taskbar.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.FloatingWindowSnapToScreenThreshold"/> property.
    /// </summary>
    public static PropertyModel FloatingWindowSnapToScreenThresholdProperty
    {
      // A minimum visible length. For example, with 20 a floating window that still has 20 or more
      // units over the screen edge is left alone, and one with less is snapped. Only used when
      // IsFloatingWindowSnapToScreenEnabled is on.
      get { return new PropertyModel(Type, "FloatingWindowSnapToScreenThreshold", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the minimum length of a floating window that must be visible over a screen's edge to avoid snap-to-screen.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.FloatingWindowTitle"/> property.
    /// </summary>
    public static PropertyModel FloatingWindowTitleProperty
    {
      // Text joined with the document title using FloatingWindowTitleDelimiter.
      get { return new PropertyModel(Type, "FloatingWindowTitle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the title text for floating windows.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.FloatingWindowTitleDelimiter"/> property.
    /// </summary>
    public static PropertyModel FloatingWindowTitleDelimiterProperty
    {
      // With a document title "Doc1", a delimiter " - " and a FloatingWindowTitle "App", the
      // combined title reads "Doc1 - App". "As appropriate" means the delimiter is not always
      // placed.
      get { return new PropertyModel(Type, "FloatingWindowTitleDelimiter", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the floating window title bar delimiter text placed between the primary document title and FloatingWindowTitle, applied as appropriate.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.HostedFloatingWindowContainer"/> property.
    /// </summary>
    public static PropertyModel HostedFloatingWindowContainerProperty
    {
      // Bounds element used only for hosted floating windows; see UseHostedFloatingWindows.
      get { return new PropertyModel(Type, "HostedFloatingWindowContainer", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the FrameworkElement whose bounds should be used to restrict the movement of hosted floating windows.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.InactiveFloatingWindowFadeDelay"/> property.
    /// </summary>
    public static PropertyModel InactiveFloatingWindowFadeDelayProperty
    {
      // Milliseconds of inactivity before fading starts. With a delay of 3000 and a duration of
      // 500, fading begins after 3 s and ends at 3.5 s.
      get { return new PropertyModel(Type, "InactiveFloatingWindowFadeDelay", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the duration in milliseconds of inactivity that must take place for a hosted floating window before it starts to fade out.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.InactiveFloatingWindowFadeDuration"/> property.
    /// </summary>
    public static PropertyModel InactiveFloatingWindowFadeDurationProperty
    {
      // Milliseconds taken by the fade itself, starting once InactiveFloatingWindowFadeDelay has
      // passed.
      get { return new PropertyModel(Type, "InactiveFloatingWindowFadeDuration", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the duration in milliseconds over which an inactive hosted floating window will fade.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.InactiveFloatingWindowFadeOpacity"/> property.
    /// </summary>
    public static PropertyModel InactiveFloatingWindowFadeOpacityProperty
    {
      // Target value reached when the fade ends, read on the WPF opacity scale where 1 is fully
      // opaque and 0 is invisible.
      get { return new PropertyModel(Type, "InactiveFloatingWindowFadeOpacity", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the target opacity to which inactive hosted floating windows to fade.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.IsDockGuideAnimationEnabled"/> property.
    /// </summary>
    public static PropertyModel IsDockGuideAnimationEnabledProperty
    {
      // Animation switch for the dock guides shown while dragging.
      get { return new PropertyModel(Type, "IsDockGuideAnimationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether dock guide animation is enabled.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.IsFloatingWindowSnapToScreenEnabled"/> property.
    /// </summary>
    public static PropertyModel IsFloatingWindowSnapToScreenEnabledProperty
    {
      // Snapping here happens only when a window is shown by means other than dragging;
      // FloatingWindowSnapToScreenThreshold sets how much may hang off an edge.
      get { return new PropertyModel(Type, "IsFloatingWindowSnapToScreenEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether floating windows are snapped onto the closest screen when displayed via a method other than being dragged.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.IsInactiveFloatingWindowFadeEnabled"/> property.
    /// </summary>
    public static PropertyModel IsInactiveFloatingWindowFadeEnabledProperty
    {
      // Master switch for the fade group; the delay, duration and opacity entries only take effect
      // while it is on.
      get { return new PropertyModel(Type, "IsInactiveFloatingWindowFadeEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether hosted floating windows will fade out following inactivity.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.IsLiveSplittingEnabled"/> property.
    /// </summary>
    public static PropertyModel IsLiveSplittingEnabledProperty
    {
      // Applies to splitting docking windows; SplitterSize sets the splitter thickness.
      get { return new PropertyModel(Type, "IsLiveSplittingEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether live splitting of docking windows is enabled.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.IsTabLayoutAnimationEnabled"/> property.
    /// </summary>
    public static PropertyModel IsTabLayoutAnimationEnabledProperty
    {
      // Tab animation, separate from the dock guide animation switch.
      get { return new PropertyModel(Type, "IsTabLayoutAnimationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether animation effects are applied during tab layout, such as when tabs are added or removed.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.MagnetismGapDistance"/> property.
    /// </summary>
    public static PropertyModel MagnetismGapDistanceProperty
    {
      // The gap left between windows once they have snapped; a value of 0 leaves them touching.
      get { return new PropertyModel(Type, "MagnetismGapDistance", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the distance between windows that are snapped together via magnetism.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.MagnetismSnapDistance"/> property.
    /// </summary>
    public static PropertyModel MagnetismSnapDistanceProperty
    {
      // How close a dragged window must come before it snaps. With a snap distance of 10 and a gap
      // of 2, a window that comes within 10 units is pulled in and then rests 2 units away.
      get { return new PropertyModel(Type, "MagnetismSnapDistance", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the distance at which magnetism begins to snap windows being dragged.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.MdiKind"/> property.
    /// </summary>
    public static PropertyModel MdiKindProperty
    {
      // Several tool-window settings, such as ToolWindowsHaveTitleBars, depend on whether MDI is
      // in use.
      get { return new PropertyModel(Type, "MdiKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the kind of MDI currently in use.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.SplitterSize"/> property.
    /// </summary>
    public static PropertyModel SplitterSizeProperty
    {
      // Splitter thickness used for live and non-live splitting alike.
      get { return new PropertyModel(Type, "SplitterSize", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the size of splitters.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.Switcher"/> property.
    /// </summary>
    public static PropertyModel SwitcherProperty
    {
      // The SwitcherBase that provides Ctrl+Tab switching.
      get { return new PropertyModel(Type, "Switcher", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the SwitcherBase that will be used to provide Ctrl+Tab window switching capabilities.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolItemContainerStyle"/> property.
    /// </summary>
    public static PropertyModel ToolItemContainerStyleProperty
    {
      // Tool counterpart of DocumentItemContainerStyle.
      get { return new PropertyModel(Type, "ToolItemContainerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the Style that is applied to the container DockingWindow generated for each tool item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolItemContainerStyleSelector"/> property.
    /// </summary>
    public static PropertyModel ToolItemContainerStyleSelectorProperty
    {
      // Selector form of ToolItemContainerStyle.
      get { return new PropertyModel(Type, "ToolItemContainerStyleSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the StyleSelector that is applied to the container DockingWindow generated for each tool item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolItemsSource"/> property.
    /// </summary>
    public static PropertyModel ToolItemsSourceProperty
    {
      // Tool counterpart of DocumentItemsSource.
      get { return new PropertyModel(Type, "ToolItemsSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a collection used to generate tool windows for use in the DockSite.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolItemTemplate"/> property.
    /// </summary>
    public static PropertyModel ToolItemTemplateProperty
    {
      // Tool counterpart of DocumentItemTemplate.
      get { return new PropertyModel(Type, "ToolItemTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the DataTemplate used to display each tool item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolItemTemplateSelector"/> property.
    /// </summary>
    public static PropertyModel ToolItemTemplateSelectorProperty
    {
      // Selector form of ToolItemTemplate.
      get { return new PropertyModel(Type, "ToolItemTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the DataTemplateSelector used to display each tool item.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindows"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsProperty
    {
      get { return new PropertyModel(Type, "ToolWindows", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the DocumentWindowCollection of tool windows that are currently registered with the DockSite.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsHaveCloseButtons"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsHaveCloseButtonsProperty
    {
      // The four ToolWindowsHave*Buttons entries each switch one title bar button; they only show
      // where title bars are shown.
      get { return new PropertyModel(Type, "ToolWindowsHaveCloseButtons", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether ToolWindowContainer controls can have title bar close buttons.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsHaveOptionsButtons"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsHaveOptionsButtonsProperty
    {
      // Options button of the same title bar group.
      get { return new PropertyModel(Type, "ToolWindowsHaveOptionsButtons", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether ToolWindowContainer controls can have title bar options buttons.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsHaveTabImages"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsHaveTabImagesProperty
    {
      // Tab images, separate from the title bar icon below.
      get { return new PropertyModel(Type, "ToolWindowsHaveTabImages", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows have images on tabs.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsHaveTitleBarIcons"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsHaveTitleBarIconsProperty
    {
      // Shows the icon of the currently selected tool window, so it changes when the selection
      // changes.
      get { return new PropertyModel(Type, "ToolWindowsHaveTitleBarIcons", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool window title bars display the icon of the selected tool window.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsHaveTitleBars"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsHaveTitleBarsProperty
    {
      // Applies only when not in MDI, so MdiKind affects it.
      get { return new PropertyModel(Type, "ToolWindowsHaveTitleBars", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for whether tool windows display a title bar when not in MDI.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsHaveToggleAutoHideButtons"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsHaveToggleAutoHideButtonsProperty
    {
      // Toggle auto-hide button of the same title bar group; it relates to CanToolWindowsAutoHide.
      get { return new PropertyModel(Type, "ToolWindowsHaveToggleAutoHideButtons", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether ToolWindowContainer controls can have title bar toggle auto-hide buttons.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsSingleTabLayoutBehavior"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsSingleTabLayoutBehaviorProperty
    {
      // Behavior used when a container holds exactly one tool window.
      get { return new PropertyModel(Type, "ToolWindowsSingleTabLayoutBehavior", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for the behavior used when a single tool window is in a container.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsTabOverflowBehavior"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsTabOverflowBehaviorProperty
    {
      // Behavior used when there are more tabs than fit.
      get { return new PropertyModel(Type, "ToolWindowsTabOverflowBehavior", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the global setting for the overflow behavior of the tool window tabs.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsTabStripPlacement"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsTabStripPlacementProperty
    {
      // Takes a Side value.
      get { return new PropertyModel(Type, "ToolWindowsTabStripPlacement", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the Side indicating the side upon which the tool window tabs are located.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowsTitleBarContextContentAlignment"/> property.
    /// </summary>
    public static PropertyModel ToolWindowsTitleBarContextContentAlignmentProperty
    {
      // Alignment of title bar context content in tool window containers.
      get { return new PropertyModel(Type, "ToolWindowsTitleBarContextContentAlignment", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the alignment of tool window container title bar context content.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.ToolWindowTabItemContainerStyle"/> property.
    /// </summary>
    public static PropertyModel ToolWindowTabItemContainerStyleProperty
    {
      // Style for the tab item containers inside a ToolWindowContainer, not for the windows
      // themselves.
      get { return new PropertyModel(Type, "ToolWindowTabItemContainerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the Style to use for rendering the tab item containers in a ToolWindowContainer.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.UseDragFloatPreviews"/> property.
    /// </summary>
    public static PropertyModel UseDragFloatPreviewsProperty
    {
      // When on, dragging shows a preview instead of creating the floating window at once.
      get { return new PropertyModel(Type, "UseDragFloatPreviews", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether to use float previews when dragging windows instead of instantly creating floating windows.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.UseHostedFloatingWindows"/> property.
    /// </summary>
    public static PropertyModel UseHostedFloatingWindowsProperty
    {
      // Keeps floating windows inside the dock site's bounds; HostedFloatingWindowContainer and
      // the fade group depend on it.
      get { return new PropertyModel(Type, "UseHostedFloatingWindows", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether floating windows should be hosted within the bounds of the dock site.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel"/> for the <see cref="DockSite.UseHostedPopups"/> property.
    /// </summary>
    public static PropertyModel UseHostedPopupsProperty
    {
      // Popup counterpart of UseHostedFloatingWindows.
      get { return new PropertyModel(Type, "UseHostedPopups", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets whether popups should be hosted within the bounds of the dock site.")); }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Retrieves a <see cref="DockSiteModel"/> instance for the given
    /// <paramref name="item"/> and sets it as the attached value.
    /// Repeated calls will return the previously created instance.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> used as the context for the model.</param>
    /// <returns>A non-<c>null</c> model instance.</returns>
    public static DockSiteModel For(ModelItem item)
    {
      // The constructor is protected, so this delegate is the only way code outside the class
      // hierarchy gets an instance. The base For runs it only when the item has no DockSiteModel
      // attached yet, so one ModelItem always maps to one model and repeated lookups do not build
      // competing models.
      return For<DockSiteModel>(item, delegate(ModelItem i) { return new DockSiteModel(i); });
    }

    #endregion

    #region TypeAttributes
    /// <summary>
    /// Gets and sets the type of platform to use for resolving platform specific attributes.
    /// </summary>
    public static Type PlatformType { get; set; }

    /// <summary>
    /// Gets the type attributes for the model.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static Attribute[] TypeAttributes
    {
      get
      {
        // A new array is built on every read, so a caller that changes the returned array cannot
        // affect later callers; that is why the array-returning property warning is suppressed
        // above. Each FeatureAttribute names a provider type the designer creates for DockSite
        // instances: one supplies the context menu, the other handles where dropped children are
        // placed. Removing an entry silently removes that designer behavior, because nothing else
        // refers to these provider types.
        return new Attribute[]
        {
          new FeatureAttribute(typeof(DockSiteContextMenuProvider)),
          new FeatureAttribute(typeof(DockSitePlacementAdapter)),
        };
      }
    }
    #endregion
  }
}
