namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents a placement adapter for a tabbed MDI host.
	/// </summary>
	internal class TabbedMdiHostPlacementAdapter : NoMoveOrSizePlacementAdapter {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="TabbedMdiHostPlacementAdapter"/> class.
	/// </summary>
	public TabbedMdiHostPlacementAdapter() : base() {
	}
}
}
