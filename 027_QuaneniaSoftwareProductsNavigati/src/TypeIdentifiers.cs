using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Navigation.Design {

	/// <summary>
	/// Contains a collection of well-known <see cref="TypeIdentifier"/> instances.
	/// </summary>
	public static class TypeIdentifiers {

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>Breadcrumb</c> type.</summary>
		public static readonly TypeIdentifier Breadcrumb = new("QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>BreadcrumbItem</c> type.</summary>
		public static readonly TypeIdentifier BreadcrumbItem = new("QuaneniaSoftware.Windows.Controls.Navigation.BreadcrumbItem");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>ExpanderBar</c> type.</summary>
		public static readonly TypeIdentifier ExpanderBar = new("QuaneniaSoftware.Windows.Controls.Navigation.ExpanderBar");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>ExplorerBar</c> type.</summary>
		public static readonly TypeIdentifier ExplorerBar = new("QuaneniaSoftware.Windows.Controls.Navigation.ExplorerBar");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>NavigationBar</c> type.</summary>
		public static readonly TypeIdentifier NavigationBar = new("QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>NavigationPane</c> type.</summary>
		public static readonly TypeIdentifier NavigationPane = new("QuaneniaSoftware.Windows.Controls.Navigation.NavigationPane");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>ZoomContentControl</c> type.</summary>
		public static readonly TypeIdentifier ZoomContentControl = new("QuaneniaSoftware.Windows.Controls.Navigation.ZoomContentControl");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>ZoomDecorator</c> type.</summary>
		public static readonly TypeIdentifier ZoomDecorator = new("QuaneniaSoftware.Windows.Controls.Navigation.ZoomDecorator");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>BreadcrumbButtonBase</c> type.</summary>
		public static readonly TypeIdentifier BreadcrumbButtonBase = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.BreadcrumbButtonBase");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>BreadcrumbItemNavigateButton</c> type.</summary>
		public static readonly TypeIdentifier BreadcrumbItemNavigateButton = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.BreadcrumbItemNavigateButton");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>BreadcrumbOverflowButton</c> type.</summary>
		public static readonly TypeIdentifier BreadcrumbOverflowButton = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.BreadcrumbOverflowButton");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>NavigationBarCustomizeButton</c> type.</summary>
		public static readonly TypeIdentifier NavigationBarCustomizeButton = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.NavigationBarCustomizeButton");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>NavigationBarHeader</c> type.</summary>
		public static readonly TypeIdentifier NavigationBarHeader = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.NavigationBarHeader");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>NavigationBarMinimizedPopupToggleButton</c> type.</summary>
		public static readonly TypeIdentifier NavigationBarMinimizedPopupToggleButton = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.NavigationBarMinimizedPopupToggleButton");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>NavigationBarPanel</c> type.</summary>
		public static readonly TypeIdentifier NavigationBarPanel = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.NavigationBarPanel");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>NavigationBarSplitter</c> type.</summary>
		public static readonly TypeIdentifier NavigationBarSplitter = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.NavigationBarSplitter");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>PanPad</c> type.</summary>
		public static readonly TypeIdentifier PanPad = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.PanPad");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>ZoomContentControlItemsControl</c> type.</summary>
		public static readonly TypeIdentifier ZoomContentControlItemsControl = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.ZoomContentControlItemsControl");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>ZoomContentControlOverlay</c> type.</summary>
		public static readonly TypeIdentifier ZoomContentControlOverlay = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.ZoomContentControlOverlay");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>ZoomContentControlScrollViewer</c> type.</summary>
		public static readonly TypeIdentifier ZoomContentControlScrollViewer = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.ZoomContentControlScrollViewer");

		/// <summary>The <see cref="TypeIdentifier"/> for the <c>ZoomContentControlSlider</c> type.</summary>
		public static readonly TypeIdentifier ZoomContentControlSlider = new("QuaneniaSoftware.Windows.Controls.Navigation.Primitives.ZoomContentControlSlider");
	}
}
