namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents a placement adapter for a tabbed mdi container.
	/// </summary>
	internal class TabbedMdiContainerPlacementAdapter : NoMoveOrSizePlacementAdapter {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="TabbedMdiContainerPlacementAdapter"/> class.
	/// </summary>
	public TabbedMdiContainerPlacementAdapter() : base() {
	}
}
}
