/*
 * Holds one shared, read-only TypeIdentifier for each docking type named here, each built from
 * that type's fully qualified name string. Because the types are named only by string, this file
 * refers to them without a compile-time type reference, and a misspelled name still compiles. The
 * fields fall into two groups that differ only in namespace: controls, and primitives under a
 * nested Primitives namespace. All fields are set by static initializers before any of them is
 * first read, and the class holds no other state.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Docking.Design;

/// <summary>
/// Static, so the identifiers are shared by all callers and no instance is created; it has fields
/// only and no lookup method, so callers pick an identifier by its field name.
/// </summary>
public static class TypeIdentifiers
{
	// Controls
	public static readonly TypeIdentifier AdvancedTabControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.AdvancedTabControl");
	/// <summary>
	/// Every control sits directly in QuaneniaSoftware.Windows.Controls.Docking, and each field name
	/// equals the last segment of its string. Keep both in step when adding or renaming an entry.
	/// Entries in both groups are sorted alphabetically, ignoring case.
	/// </summary>
	public static readonly TypeIdentifier AdvancedTabItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.AdvancedTabItem");
	/// <summary>
	/// Sort example for the rule above: DockHost, DockingWindow, DockSite follow h &lt; i &lt; s
	/// once case is ignored, while a case-sensitive ordinal sort would give DockHost, DockSite,
	/// DockingWindow, since uppercase S sorts before lowercase i.
	/// </summary>
	public static readonly TypeIdentifier DockHost = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.DockHost");
	public static readonly TypeIdentifier DockingWindow = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.DockingWindow");
	public static readonly TypeIdentifier DockSite = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.DockSite");
	public static readonly TypeIdentifier DocumentWindow = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.DocumentWindow");
	public static readonly TypeIdentifier SimpleSwitcher = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.SimpleSwitcher");
	public static readonly TypeIdentifier SplitContainer = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.SplitContainer");
	/// <summary>
	/// StandardMdiHost is in the controls group, while the StandardMdi item, panel and window types
	/// are in the Primitives group; moving an entry between groups means changing the namespace
	/// segment in its string as well as its position.
	/// </summary>
	public static readonly TypeIdentifier StandardMdiHost = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.StandardMdiHost");
	public static readonly TypeIdentifier StandardSwitcher = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.StandardSwitcher");
	public static readonly TypeIdentifier TabbedMdiContainer = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.TabbedMdiContainer");
	public static readonly TypeIdentifier TabbedMdiHost = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.TabbedMdiHost");
	public static readonly TypeIdentifier ToolWindow = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.ToolWindow");
	public static readonly TypeIdentifier ToolWindowContainer = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.ToolWindowContainer");
	public static readonly TypeIdentifier WindowControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.WindowControl");
	/// <summary>
	/// Last control entry; its string ends at Docking plus the type name, with no Primitives
	/// segment, which is what separates this group from the one that follows.
	/// </summary>
	public static readonly TypeIdentifier Workspace = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Workspace");
	
	// Primitives
	public static readonly TypeIdentifier AdvancedTabControlButtonPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.AdvancedTabControlButtonPanel");
	/// <summary>
	/// Primitives keep the same naming rule with Primitives as the last namespace segment, so this
	/// field's name is the text after the last dot; it follows AdvancedTabControlButtonPanel
	/// because c &lt; p after the shared AdvancedTab prefix.
	/// </summary>
	public static readonly TypeIdentifier AdvancedTabPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.AdvancedTabPanel");
	public static readonly TypeIdentifier AutoHideContainerSplitter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.AutoHideContainerSplitter");
	public static readonly TypeIdentifier AutoHideTabGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.AutoHideTabGroup");
	public static readonly TypeIdentifier AutoHideTabItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.AutoHideTabItem");
	public static readonly TypeIdentifier AutoHideTabStrip = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.AutoHideTabStrip");
	/// <summary>
	/// The eleven DockGuide entries run Base, Center, Cross, then the Inner and Outer sets, each
	/// ordered Bottom, Left, Right, Top alphabetically rather than by screen position.
	/// </summary>
	public static readonly TypeIdentifier DockGuideBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideBase");
	public static readonly TypeIdentifier DockGuideCenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideCenter");
	public static readonly TypeIdentifier DockGuideCross = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideCross");
	public static readonly TypeIdentifier DockGuideInnerBottom = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideInnerBottom");
	public static readonly TypeIdentifier DockGuideInnerLeft = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideInnerLeft");
	public static readonly TypeIdentifier DockGuideInnerRight = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideInnerRight");
	public static readonly TypeIdentifier DockGuideInnerTop = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideInnerTop");
	public static readonly TypeIdentifier DockGuideOuterBottom = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideOuterBottom");
	public static readonly TypeIdentifier DockGuideOuterLeft = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideOuterLeft");
	public static readonly TypeIdentifier DockGuideOuterRight = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideOuterRight");
	public static readonly TypeIdentifier DockGuideOuterTop = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideOuterTop");
	/// <summary>
	/// Follows DockGuideOuterTop because g &lt; i at the fifth letter, and precedes DockPreview
	/// because i &lt; p.
	/// </summary>
	public static readonly TypeIdentifier DockingWindowContainerBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockingWindowContainerBase");
	public static readonly TypeIdentifier DockingWindowContainerTabItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockingWindowContainerTabItem");
	public static readonly TypeIdentifier DockPreview = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockPreview");
	/// <summary>
	/// FloatingWindowControl comes before FloatPreview only under case-insensitive order: i &lt; p
	/// once lowered, whereas ordinal comparison would put uppercase P first.
	/// </summary>
	public static readonly TypeIdentifier FloatingWindowControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.FloatingWindowControl");
	public static readonly TypeIdentifier FloatPreview = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.FloatPreview");
	public static readonly TypeIdentifier MdiHostBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.MdiHostBase");
	public static readonly TypeIdentifier NewTabButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.NewTabButton");
	public static readonly TypeIdentifier SplitContainerPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.SplitContainerPanel");
	public static readonly TypeIdentifier SplitContainerSplitter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.SplitContainerSplitter");
	/// <summary>
	/// Comes after SplitContainerSplitter because their sixth letters are t and c, so the shared
	/// Split prefix does not keep these entries together.
	/// </summary>
	public static readonly TypeIdentifier SplitterBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.SplitterBase");
	public static readonly TypeIdentifier StandardMdiItemsControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.StandardMdiItemsControl");
	public static readonly TypeIdentifier StandardMdiPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.StandardMdiPanel");
	public static readonly TypeIdentifier StandardMdiWindowControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.StandardMdiWindowControl");
	public static readonly TypeIdentifier StandardSwitcherItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.StandardSwitcherItem");
	/// <summary>
	/// Sorts after StandardSwitcherItem by its second letter, w after t, so it is not placed next
	/// to the other switcher entries.
	/// </summary>
	public static readonly TypeIdentifier SwitcherBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.SwitcherBase");
	public static readonly TypeIdentifier TabbedMdiContainerTabControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.TabbedMdiContainerTabControl");
	public static readonly TypeIdentifier TabItemBorder = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.TabItemBorder");
	public static readonly TypeIdentifier TitleBarPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.TitleBarPanel");
	public static readonly TypeIdentifier ToolWindowContainerTabControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.ToolWindowContainerTabControl");
	/// <summary>
	/// Last primitive: after the shared ToolWindowContainerT prefix, i sorts after a, so this
	/// follows ToolWindowContainerTabControl. A new entry placed by these rules needs no other
	/// change in this file.
	/// </summary>
	public static readonly TypeIdentifier ToolWindowContainerTitleBarGripper = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Docking.Primitives.ToolWindowContainerTitleBarGripper");
}
