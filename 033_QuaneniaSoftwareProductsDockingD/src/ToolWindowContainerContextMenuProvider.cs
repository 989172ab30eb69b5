namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// The provider for the context menu related to a <see cref="ToolWindowContainer"/>.
	/// </summary>
	internal class ToolWindowContainerContextMenuProvider : DockingWindowContainerBaseContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="ToolWindowContainerContextMenuProvider"/> class.
	/// </summary>
	public ToolWindowContainerContextMenuProvider() : base() {
	}
}
}
