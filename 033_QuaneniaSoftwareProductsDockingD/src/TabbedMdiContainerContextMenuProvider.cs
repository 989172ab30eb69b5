namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// The provider for the context menu related to a <see cref="TabbedMdiContainer"/>.
	/// </summary>
	internal class TabbedMdiContainerContextMenuProvider : DockingWindowContainerBaseContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="TabbedMdiContainerContextMenuProvider"/> class.
	/// </summary>
	public TabbedMdiContainerContextMenuProvider() : base() {
	}
}
}
