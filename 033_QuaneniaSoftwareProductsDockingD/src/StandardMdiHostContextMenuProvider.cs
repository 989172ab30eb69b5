namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// The provider for the context menu related to a standard MDI host.
	/// </summary>
	internal class StandardMdiHostContextMenuProvider : MdiHostBaseContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="StandardMdiHostContextMenuProvider"/> class.
	/// </summary>
	public StandardMdiHostContextMenuProvider() : base() {
	}
}
}
