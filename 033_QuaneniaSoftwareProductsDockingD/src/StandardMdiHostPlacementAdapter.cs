namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents a placement adapter for a standard MDI host.
	/// </summary>
	internal class StandardMdiHostPlacementAdapter : NoMoveOrSizePlacementAdapter {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="StandardMdiHostPlacementAdapter"/> class.
	/// </summary>
	public StandardMdiHostPlacementAdapter() : base() {
	}
}
}
