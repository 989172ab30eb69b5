namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents a placement adapter for a split layout.
	/// </summary>
	internal class SplitContainerPlacementAdapter : NoMoveOrSizePlacementAdapter {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="SplitContainerPlacementAdapter"/> class.
	/// </summary>
	public SplitContainerPlacementAdapter() : base() {
	}
}
}
