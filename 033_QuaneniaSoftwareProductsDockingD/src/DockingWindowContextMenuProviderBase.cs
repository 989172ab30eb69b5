namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents the base class for docking window context menu providers.
	/// </summary>
	internal abstract class DockingWindowContextMenuProviderBase : HierarchyNodeContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="DockingWindowContextMenuProviderBase"/> class.
	/// </summary>
	protected DockingWindowContextMenuProviderBase() : base() {
	}
}
}
