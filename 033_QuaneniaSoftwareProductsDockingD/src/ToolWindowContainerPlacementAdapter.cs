namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents a placement adapter for a tool window container.
	/// </summary>
	internal class ToolWindowContainerPlacementAdapter : NoMoveOrSizePlacementAdapter {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="ToolWindowContainerPlacementAdapter"/> class.
	/// </summary>
	public ToolWindowContainerPlacementAdapter() : base() {
	}
}
}
