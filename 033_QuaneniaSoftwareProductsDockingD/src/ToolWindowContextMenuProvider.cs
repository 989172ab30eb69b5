namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// The provider for the context menu related to a <see cref="ToolWindow"/>.
	/// </summary>
	internal class ToolWindowContextMenuProvider : DockingWindowContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="ToolWindowContextMenuProvider"/> class.
	/// </summary>
	public ToolWindowContextMenuProvider() : base() {
	}
}
}
