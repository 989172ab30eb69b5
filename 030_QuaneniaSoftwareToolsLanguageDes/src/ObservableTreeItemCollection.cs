namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using System;
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;

	/// <summary>
	/// Represents an observable collection of tree items that follows a base collection.
	/// </summary>
	public abstract class ObservableTreeItemCollection : ObservableCollection<TreeItem>, IDisposable {

		private INotifyCollectionChanged baseCollection;

		/// <summary>
		/// Creates a tree item from an item in the base collection.
		/// </summary>
		/// <param name="item">The item in the base collection.</param>
		/// <returns>A <see cref="TreeItem"/> for the item.</returns>
		protected abstract TreeItem CreateTreeItem(object item);

		/// <summary>
		/// Initializes a new instance of the <see cref="ObservableTreeItemCollection"/> class.
		/// </summary>
		/// <param name="baseCollection">A collection to serve as this collection's base.</param>
		public ObservableTreeItemCollection(INotifyCollectionChanged baseCollection) {
			if (baseCollection == null) throw new ArgumentNullException("baseCollection");

			this.baseCollection = baseCollection;
			// The handler holds this collection until Dispose unsubscribes it, so the base
			// collection keeps it alive until then.
			baseCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(baseCollection_CollectionChanged);
			var enumerable = baseCollection as IEnumerable;
			if (enumerable != null) {
				foreach (var item in enumerable) {
					// This runs inside the base constructor, before any derived constructor body,
					// so overrides must not rely on fields the derived class sets.
					var treeItem = this.CreateTreeItem(item);
					// A null result skips the item, and later indices then no longer match the
					// base collection.
					if (treeItem != null) base.Add(treeItem);
				}
			}
		}

		/// <summary>
		/// Handles the collection changed event.
		/// </summary>
		private void baseCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {

			switch (e.Action) {
				case NotifyCollectionChangedAction.Add:
					// Items are inserted at the base collection's index, e.g. two items added at
					// index 3 land at 3 and 4.
					if ((e.NewItems != null) && (e.NewStartingIndex >= 0)) {
						var index = e.NewStartingIndex;
						for (var i = 0; i < e.NewItems.Count; i++) {
							var treeItem = this.CreateTreeItem(e.NewItems[i]);
							if (treeItem != null) base.Insert(index++, treeItem);
						}
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					if ((e.OldItems != null) && (e.OldStartingIndex >= 0)) {
						for (var i = 0; i < e.OldItems.Count; i++) {
							// Each removal shifts the rest down, so removing at one index drops a
							// block, e.g. three removed at index 2 clears positions 2 to 4.
							this.RemoveAt(e.OldStartingIndex);
						}
					}
					break;
				// Replace and Move leave this collection's items and order unchanged.
				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Move:
					break;
				default:
					// Reset clears every item and does not copy the base collection again.
					this.Clear();
					break;
			}
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose() {
			this.baseCollection.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.baseCollection_CollectionChanged);
		}
	}
}
