namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents a placement adapter for a workspace.
	/// </summary>
	internal class WorkspacePlacementAdapter : NoMoveOrSizePlacementAdapter {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="WorkspacePlacementAdapter"/> class.
	/// </summary>
	public WorkspacePlacementAdapter() : base() {
	}
}
}
