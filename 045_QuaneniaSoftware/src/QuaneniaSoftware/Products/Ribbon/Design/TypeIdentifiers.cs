namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

	/// <summary>
	/// Contains static members that identify Ribbon types for Visual Studio designers.
	/// </summary>
	public static class TypeIdentifiers
	{
		// Controls
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier Ribbon = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RibbonWindow = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.RibbonWindow");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ApplicationMenu = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ApplicationMenu");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier Backstage = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Backstage");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier BackstageTab = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.BackstageTab");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier Button = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Button");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ButtonGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ButtonGroup");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier CheckBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.CheckBox");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ColorPickerGallery = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ColorPickerGallery");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ComboBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ComboBox");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ContextMenu = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextMenu");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ContextualTabGroup = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextualTabGroup");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier FontFamilyComboBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontFamilyComboBox");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier FontSizeComboBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.FontSizeComboBox");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier GalleryItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.GalleryItem");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier Group = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Group");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier KeyTip = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.KeyTip");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier Menu = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Menu");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier MiniToolBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.MiniToolBar");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier PopupButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupButton");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier PopupGallery = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.PopupGallery");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RadioButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RadioButton");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RecentDocumentMenu = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RibbonGallery = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RibbonGallery");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RowPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ScreenTip = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ScreenTip");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier Separator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Separator");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier SplitButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.SplitButton");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier StackPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier Tab = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier TaskTabControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.TaskTabControl");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier TaskTabItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.TaskTabItem");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier TextBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.TextBox");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ToggleMinimizationButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ToggleMinimizationButton");

		// Controls - Primitives

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier AccessTextBlock = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.AccessTextBlock");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ApplicationButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ApplicationButton");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ButtonBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ButtonBase");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ComboBoxBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ComboBoxBase");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ControlBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ControlBase");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier GalleryBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GalleryBase");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier GridColumnBoundsCalculator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GridColumnBoundsCalculator");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier GroupPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GroupPresenter");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier GrowOnlyVirtualizingStackPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.GrowOnlyVirtualizingStackPanel");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ItemsControlBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ItemsControlBase");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier MenuItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.MenuItem");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier PopupButtonBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupButtonBase");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier PopupContentDecorator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupContentDecorator");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier PopupContentPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupContentPresenter");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier PopupGalleryFilterButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupGalleryFilterButton");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier PopupScrollViewer = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.PopupScrollViewer");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier QuickAccessToolBar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBar");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier QuickAccessToolBarCustomizeButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBarCustomizeButton");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier QuickAccessToolBarOverflowButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.QuickAccessToolBarOverflowButton");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RibbonGalleryPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonGalleryPanel");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RibbonGalleryPopupButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonGalleryPopupButton");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RibbonWindowTitleBarText = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.RibbonWindowTitleBarText");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ScrollableHorizontalSelector = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollableHorizontalSelector");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ScrollBarThumbDecoration = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollBarThumbDecoration");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ScrollViewerItemsPresenter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ScrollViewerItemsPresenter");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier TabPanelItemsControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TabPanelItemsControl");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier TabStrip = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TabStrip");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier TextBoxBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TextBoxBase");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier TwoLineLabel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.TwoLineLabel");

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ZeroWidthLabel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ZeroWidthLabel");

		// Customization

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RibbonControlCustomizationCategory = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Customization.RibbonControlCustomizationCategory");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RibbonControlPathItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Customization.RibbonControlPathItem");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier RibbonControlReference = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Customization.RibbonControlReference");

		// Input

		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier BrushValueCommandParameter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Input.BrushValueCommandParameter");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier CheckableCommandParameter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Input.CheckableCommandParameter");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier DoubleValueCommandParameter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Input.DoubleValueCommandParameter");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier FontFamilyValueCommandParameter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Input.FontFamilyValueCommandParameter");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier ObjectValueCommandParameter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Input.ObjectValueCommandParameter");
		
		/// <summary>Identifies the type.</summary>
		public static readonly TypeIdentifier StringValueCommandParameter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Ribbon.Input.StringValueCommandParameter");

	}
}
