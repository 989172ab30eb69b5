namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents a placement adapter for a docking container
	/// </summary>
	internal class DockSitePlacementAdapter : NoMoveOrSizePlacementAdapter {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="DockSitePlacementAdapter"/> class.
	/// </summary>
	public DockSitePlacementAdapter() : base() {
	}
}
}
