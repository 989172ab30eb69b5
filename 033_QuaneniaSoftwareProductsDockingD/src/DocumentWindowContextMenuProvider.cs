namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// The provider for the context menu related to a document window.
	/// </summary>
	internal class DocumentWindowContextMenuProvider : DockingWindowContextMenuProviderBase {
	
	/// <summary>
	/// Initializes a new instance of the <see cref="DocumentWindowContextMenuProvider"/> class.
	/// </summary>
	public DocumentWindowContextMenuProvider() : base() {
	}
}
}
