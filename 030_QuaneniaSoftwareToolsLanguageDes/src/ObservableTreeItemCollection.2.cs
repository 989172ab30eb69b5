using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Represents a type-safe collection of <see cref="TreeItem"/> instances supporting tree item generation.
	/// </summary>
	/// <remarks>This collection automatically supports item addition and removal.</remarks>
	public abstract class ObservableTreeItemCollection : ObservableCollection<TreeItem>, IDisposable {
		/// <summary>
		/// Kept only so Dispose can detach the handler.
		/// </summary>
		private INotifyCollectionChanged baseCollection;
		
		/// <summary>
		/// Creates a new tree item instance based on an <see cref="Object"/>.
		/// </summary>
		/// <param name="item">The item to create from.</param>
		/// <returns>A <see cref="TreeItem"/>.</returns>
		protected abstract TreeItem CreateTreeItem(object item);

		/// <summary>
		/// Initializes a new instance of the <see cref="ObservableTreeItemCollection"/> class.
		/// </summary>
		/// <param name="baseCollection">The connected base collection.</param>
		public ObservableTreeItemCollection(INotifyCollectionChanged baseCollection) {
			// Validate parameters
			if (baseCollection == null)
				throw new ArgumentNullException("baseCollection");
			
			this.baseCollection = baseCollection;
			// The base collection holds this collection through the handler until Dispose runs.
			baseCollection.CollectionChanged += baseCollection_CollectionChanged;
			
			// Populate from base collection
			IEnumerable items = baseCollection as IEnumerable;
			if (items != null)
				foreach (object item in items) {
					// CreateTreeItem is called from this constructor, so an override runs before
					// the derived constructor's body. A null result adds nothing.
					var treeItem = this.CreateTreeItem(item);
					if (treeItem != null)
						this.Add(treeItem);
				}
		}

		/// <summary>
		/// Called when a value in the base collection changes.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="NotifyCollectionChangedEventArgs"/> that contains the event data.</param>
		private void baseCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			switch (e.Action) {
				case NotifyCollectionChangedAction.Add:
					// Only support contiguous appends
					if ((e.NewItems != null) && (e.NewStartingIndex >= 0)) {
						// Check for "append"
						int index = e.NewStartingIndex;
						for (int i = 0; i < e.NewItems.Count; i++) {
							var treeItem = this.CreateTreeItem(e.NewItems[i]);
							if (treeItem != null)
								this.Insert(index++, treeItem);
						}
						return;
					}
					break;
					
				case NotifyCollectionChangedAction.Remove:
					// Only support contiguous removals
					if ((e.OldItems != null) && (e.OldStartingIndex >= 0)) {
						// Check for "removed"
						for (int i = 0; i < e.OldItems.Count; i++)
							this.RemoveAt(e.OldStartingIndex);
						return;
					}
					break;
					
				case NotifyCollectionChangedAction.Replace:
				// Replace and Move leave the tree unchanged.
				case NotifyCollectionChangedAction.Move:
					// Ignore
					break;
					
				// Reset and any other action clear every tree item without rebuilding from the
				// base collection.
				default:
					this.Clear();
					break;
			}
		}

		/// <summary>
		/// Disposes the object.
		/// </summary>
		public void Dispose() {
			// Unregister events
			baseCollection.CollectionChanged -= this.baseCollection_CollectionChanged;
		}
	}
}
