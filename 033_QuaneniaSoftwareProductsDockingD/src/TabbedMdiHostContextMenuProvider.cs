namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// The provider for the context menu related to a tabbed MDI host.
	/// </summary>
	internal class TabbedMdiHostContextMenuProvider : MdiHostBaseContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="TabbedMdiHostContextMenuProvider"/> class.
	/// </summary>
	public TabbedMdiHostContextMenuProvider() : base() {
	}
}
}
