/*
 * Holds one shared, read-only TypeIdentifier for each control, panel and helper type of a bars and
 * ribbon control library, so design-time code can refer to those types by name. Every field wraps
 * a full namespace-qualified type name in a plain string literal rather than a typeof expression,
 * so this class compiles without a reference to the assembly that defines the types. The 97 fields
 * are built by static initializers in textual order, once, before first use, and are then shared
 * by all callers. No field depends on another, so the order of calls does not matter.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Bars.Design {
	/// <summary>
	/// Provides identifiers for design time types.
	/// </summary>
	public static class TypeIdentifiers {
		/// <summary>
		/// Each field's C# name always equals the last dotted segment of its string; here BarButton
		/// ends in ".BarButton". Keeping the two matched lets a reader look up an entry by its
		/// simple name. This first block, ending at VariantSet, holds the 49 types in the
		/// QuaneniaSoftware.Windows.Controls.Bars namespace.
		/// </summary>
		public static readonly TypeIdentifier BarButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarButton");
		public static readonly TypeIdentifier BarCheckBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarCheckBox");
		/// <summary>
		/// The compiler never checks the string, so a misspelled or wrongly cased name still builds
		/// and only fails to match at design time. Renaming a control means editing both the field
		/// name and the literal by hand, since neither is derived from the other.
		/// </summary>
		public static readonly TypeIdentifier BarComboBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarComboBox");
		public static readonly TypeIdentifier BarContextMenu = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarContextMenu");
		public static readonly TypeIdentifier BarGalleryItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarGalleryItem");
		public static readonly TypeIdentifier BarMenuControlWrapper = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarMenuControlWrapper");
		public static readonly TypeIdentifier BarMenuGallery = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarMenuGallery");
		public static readonly TypeIdentifier BarMenuHeading = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarMenuHeading");
		/// <summary>
		/// Each identifier names exactly one type by its full name. Sharing a prefix with another
		/// type, as BarMenuItem does with BarMenuGallery or BarMenuSeparator, gives no link between
		/// them; each needs its own field.
		/// </summary>
		public static readonly TypeIdentifier BarMenuItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarMenuItem");
		public static readonly TypeIdentifier BarMenuSeparator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarMenuSeparator");
		public static readonly TypeIdentifier BarPopupButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarPopupButton");
		public static readonly TypeIdentifier BarSeparator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarSeparator");
		public static readonly TypeIdentifier BarSizeSelectionMenuGallery = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarSizeSelectionMenuGallery");
		public static readonly TypeIdentifier BarSplitButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarSplitButton");
		/// <summary>
		/// Within each namespace block, entries are sorted alphabetically by simple name.
		/// BarSplitButton comes before BarSplitMenuItem and BarSplitToggleButton because "B" sorts
		/// before "M" and "T".
		/// </summary>
		public static readonly TypeIdentifier BarSplitMenuItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarSplitMenuItem");
		public static readonly TypeIdentifier BarSplitToggleButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarSplitToggleButton");
		public static readonly TypeIdentifier BarTextBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarTextBox");
		public static readonly TypeIdentifier BarToggleButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.BarToggleButton");
		/// <summary>
		/// KeyTip and the entries after it fall between the Bar-prefixed names and the
		/// Ribbon-prefixed names only because of that alphabetical order, not because of any
		/// grouping by kind.
		/// </summary>
		public static readonly TypeIdentifier KeyTip = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.KeyTip");
		public static readonly TypeIdentifier MiniToolBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.MiniToolBar");
		public static readonly TypeIdentifier RecentDocumentControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RecentDocumentControl");
		public static readonly TypeIdentifier RecentDocumentItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RecentDocumentItem");
		/// <summary>
		/// Ribbon is the shortest Ribbon-prefixed name, so it sorts first among them, ahead of
		/// RibbonApplicationButton. The same rule puts RibbonGroup before RibbonGroupLauncherButton
		/// further down.
		/// </summary>
		public static readonly TypeIdentifier Ribbon = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Ribbon");
		public static readonly TypeIdentifier RibbonApplicationButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonApplicationButton");
		public static readonly TypeIdentifier RibbonBackstage = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonBackstage");
		public static readonly TypeIdentifier RibbonBackstageHeaderButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonBackstageHeaderButton");
		public static readonly TypeIdentifier RibbonBackstageHeaderSeparator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonBackstageHeaderSeparator");
		public static readonly TypeIdentifier RibbonBackstageTabItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonBackstageTabItem");
		public static readonly TypeIdentifier RibbonContainerPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonContainerPanel");
		/// <summary>
		/// The backstage and contextual-tab entries here are public types of the Bars namespace.
		/// Their related parts, such as RibbonBackstageCloseButton and
		/// RibbonContextualTabGroupItemsControl, sit in the Primitives block, so a search for one
		/// family has to cover both blocks.
		/// </summary>
		public static readonly TypeIdentifier RibbonContextualTabGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonContextualTabGroup");
		public static readonly TypeIdentifier RibbonControlGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonControlGroup");
		public static readonly TypeIdentifier RibbonFooterControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonFooterControl");
		public static readonly TypeIdentifier RibbonGallery = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonGallery");
		public static readonly TypeIdentifier RibbonGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonGroup");
		public static readonly TypeIdentifier RibbonGroupLauncherButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonGroupLauncherButton");
		public static readonly TypeIdentifier RibbonMultiRowControlGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonMultiRowControlGroup");
		public static readonly TypeIdentifier RibbonQuickAccessToolBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonQuickAccessToolBar");
		public static readonly TypeIdentifier RibbonTabItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonTabItem");
		public static readonly TypeIdentifier RibbonTabRowToolBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonTabRowToolBar");
		/// <summary>
		/// RibbonWindow here and RibbonWindowChrome at the end of the class share a prefix but live
		/// in different namespaces, so their full strings differ in more than the suffix.
		/// </summary>
		public static readonly TypeIdentifier RibbonWindow = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.RibbonWindow");
		public static readonly TypeIdentifier ScreenTip = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.ScreenTip");
		/// <summary>
		/// SizeVariant and SizeVariantCollection get separate identifiers. Code that has to handle
		/// both the element type and its collection type must use both fields.
		/// </summary>
		public static readonly TypeIdentifier SizeVariant = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.SizeVariant");
		public static readonly TypeIdentifier SizeVariantCollection = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.SizeVariantCollection");
		public static readonly TypeIdentifier StandaloneToolBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.StandaloneToolBar");
		public static readonly TypeIdentifier TaskTabControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.TaskTabControl");
		public static readonly TypeIdentifier TaskTabItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.TaskTabItem");
		/// <summary>
		/// VariantBase, VariantCollection and VariantSet close the Bars block. Any new Bars type
		/// whose name sorts after them belongs just before the Primitives entries, which keeps the
		/// two namespace blocks unmixed.
		/// </summary>
		public static readonly TypeIdentifier VariantBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.VariantBase");
		public static readonly TypeIdentifier VariantCollection = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.VariantCollection");
		public static readonly TypeIdentifier VariantSet = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.VariantSet");
		/// <summary>
		/// This second block, ending at TwoLineLabel, holds the 47 types in the
		/// QuaneniaSoftware.Windows.Controls.Bars.Primitives namespace. Their strings carry the
		/// extra ".Primitives" segment, and mistyping that segment points the identifier at a type
		/// name that does not exist.
		/// </summary>
		public static readonly TypeIdentifier BarComboBoxDropDownButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarComboBoxDropDownButton");
		public static readonly TypeIdentifier BarGalleryBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarGalleryBase");
		public static readonly TypeIdentifier BarMenuGalleryFilterButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarMenuGalleryFilterButton");
		public static readonly TypeIdentifier BarMenuGalleryGroupPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarMenuGalleryGroupPanel");
		/// <summary>
		/// BarMenuGalleryHostBase and BarPopupButtonBase get identifiers like the concrete types
		/// around them. Each string names just the type it spells out and no other.
		/// </summary>
		public static readonly TypeIdentifier BarMenuGalleryHostBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarMenuGalleryHostBase");
		public static readonly TypeIdentifier BarMenuGalleryPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarMenuGalleryPanel");
		public static readonly TypeIdentifier BarMenuGalleryResizablePanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarMenuGalleryResizablePanel");
		public static readonly TypeIdentifier BarMenuPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarMenuPanel");
		public static readonly TypeIdentifier BarPopupButtonBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.BarPopupButtonBase");
		public static readonly TypeIdentifier ConstrainedStackPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.ConstrainedStackPanel");
		public static readonly TypeIdentifier ExternalHeaderPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.ExternalHeaderPresenter");
		public static readonly TypeIdentifier MiniToolBarPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.MiniToolBarPanel");
		public static readonly TypeIdentifier OverflowingItemsControlInlinePanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.OverflowingItemsControlInlinePanel");
		public static readonly TypeIdentifier OverflowingItemsControlOverflowPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.OverflowingItemsControlOverflowPanel");
		public static readonly TypeIdentifier OverflowingItemsControlPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.OverflowingItemsControlPanel");
		/// <summary>
		/// The sort ignores case. OverflowingItemsControlPanel comes before OverflowPresenter
		/// because, after the shared "Overflow", "i" sorts before "p". An ordinal, case-sensitive
		/// sort would reverse them, since uppercase "P" has a lower code than lowercase "i".
		/// </summary>
		public static readonly TypeIdentifier OverflowPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.OverflowPresenter");
		public static readonly TypeIdentifier RibbonBackstageCloseButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonBackstageCloseButton");
		public static readonly TypeIdentifier RibbonBackstagePanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonBackstagePanel");
		public static readonly TypeIdentifier RibbonContextualTabGroupItemsControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonContextualTabGroupItemsControl");
		public static readonly TypeIdentifier RibbonControlGroupPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonControlGroupPanel");
		public static readonly TypeIdentifier RibbonGalleryCollapsedButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGalleryCollapsedButton");
		public static readonly TypeIdentifier RibbonGalleryMoreButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGalleryMoreButton");
		public static readonly TypeIdentifier RibbonGalleryPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGalleryPanel");
		public static readonly TypeIdentifier RibbonGalleryScrollDownButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGalleryScrollDownButton");
		public static readonly TypeIdentifier RibbonGalleryScrollUpButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGalleryScrollUpButton");
		/// <summary>
		/// RibbonGroupCollapsedButton, RibbonGroupLabelRowPanel, RibbonGroupOverflowButton and
		/// RibbonGroupPanel share the RibbonGroup prefix. They are still four separate types with
		/// four separate strings, distinct from the RibbonGroup entry in the Bars block.
		/// </summary>
		public static readonly TypeIdentifier RibbonGroupCollapsedButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGroupCollapsedButton");
		public static readonly TypeIdentifier RibbonGroupLabelRowPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGroupLabelRowPanel");
		public static readonly TypeIdentifier RibbonGroupOverflowButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGroupOverflowButton");
		public static readonly TypeIdentifier RibbonGroupPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonGroupPanel");
		public static readonly TypeIdentifier RibbonMultiRowControlGroupPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonMultiRowControlGroupPanel");
		public static readonly TypeIdentifier RibbonOptionsButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonOptionsButton");
		/// <summary>
		/// RibbonPanel here and Ribbon in the Bars block differ in both simple name and namespace.
		/// A lookup by simple name alone is only unambiguous because no two fields share a name,
		/// which C# already enforces within one class.
		/// </summary>
		public static readonly TypeIdentifier RibbonPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonPanel");
		public static readonly TypeIdentifier RibbonQuickAccessToolBarCustomizeButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonQuickAccessToolBarCustomizeButton");
		public static readonly TypeIdentifier RibbonQuickAccessToolBarOverflowButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonQuickAccessToolBarOverflowButton");
		public static readonly TypeIdentifier RibbonQuickAccessToolBarOverflowPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonQuickAccessToolBarOverflowPanel");
		/// <summary>
		/// The four RibbonQuickAccessToolBar entries in this block sort by the suffix after the
		/// shared prefix: CustomizeButton, OverflowButton, OverflowPanel, then the bare Panel.
		/// </summary>
		public static readonly TypeIdentifier RibbonQuickAccessToolBarPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonQuickAccessToolBarPanel");
		public static readonly TypeIdentifier RibbonTabHeader = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonTabHeader");
		public static readonly TypeIdentifier RibbonTabHeaderItemsControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonTabHeaderItemsControl");
		public static readonly TypeIdentifier RibbonTabHeaderItemsControlPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonTabHeaderItemsControlPanel");
		public static readonly TypeIdentifier RibbonTabItemOverflowButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonTabItemOverflowButton");
		public static readonly TypeIdentifier RibbonTabItemPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonTabItemPanel");
		public static readonly TypeIdentifier RibbonTabRowToolBarPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.RibbonTabRowToolBarPanel");
		/// <summary>
		/// The three StandaloneToolBar entries here pair with the StandaloneToolBar entry in the
		/// Bars block. Only that one lives in the outer namespace; its overflow button, overflow
		/// panel and panel are all Primitives types.
		/// </summary>
		public static readonly TypeIdentifier StandaloneToolBarOverflowButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.StandaloneToolBarOverflowButton");
		public static readonly TypeIdentifier StandaloneToolBarOverflowPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.StandaloneToolBarOverflowPanel");
		public static readonly TypeIdentifier StandaloneToolBarPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.StandaloneToolBarPanel");
		public static readonly TypeIdentifier TaskTabControlPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.TaskTabControlPanel");
		public static readonly TypeIdentifier TwoLineLabel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Bars.Primitives.TwoLineLabel");
		/// <summary>
		/// RibbonWindowChrome is the only entry outside the Controls.Bars namespaces; its string
		/// uses QuaneniaSoftware.Windows.Themes. It sits alone after both sorted blocks, so its
		/// position follows its namespace rather than the alphabetical order of its name.
		/// </summary>
		public static readonly TypeIdentifier RibbonWindowChrome = new TypeIdentifier("QuaneniaSoftware.Windows.Themes.RibbonWindowChrome");

	}
}
