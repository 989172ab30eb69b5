namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents the base class for docking window container context menu providers.
	/// </summary>
	internal abstract class DockingWindowContainerBaseContextMenuProviderBase : HierarchyNodeContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="DockingWindowContainerBaseContextMenuProviderBase"/> class.
	/// </summary>
	protected DockingWindowContainerBaseContextMenuProviderBase() : base() {
	}
}
}
