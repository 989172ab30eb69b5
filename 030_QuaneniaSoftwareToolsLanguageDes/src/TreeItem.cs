namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using System.Collections;
	using QuaneniaSoftware.Text.Utility;

	/// <summary>
	/// Represents a tree item.
	/// </summary>
	public class TreeItem : DisposableObject {

		/// <summary>Gets or sets the context identifier.</summary>
		public int ContextId { get; set; }

		/// <summary>Gets or sets the data context.</summary>
		public object DataContext { get; set; }

		/// <summary>
		/// Releases the resources used by this <see cref="DisposableObject"/>.
		/// </summary>
		/// <param name="disposing">Indicates whether to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);

			if (disposing) {
				// The observable wrapper is unhooked from its base collection before the children
				// are disposed, so it stops creating items during teardown.
				var observableCollection = this.Items as ObservableTreeItemCollection;
				if (observableCollection != null) observableCollection.Dispose();
				if (Items != null) {
					// Disposal recurses through child TreeItems. Items that are not TreeItem, such
					// as raw model objects, are skipped.
					foreach (var item in this.Items) {
						var treeItem = item as TreeItem;
						if (treeItem != null) treeItem.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Gets the header.
		/// </summary>
		public object Header { get; set; }

		/// <summary>
		/// Gets the item sources.
		/// </summary>
		public IEnumerable Items { get; set; }
	}
}
