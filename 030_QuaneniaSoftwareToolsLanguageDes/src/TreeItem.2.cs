using QuaneniaSoftware.Text.Utility;
using System;
using System.Collections;
using System.Collections.Generic;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Represents an item within a tree of items.
	/// </summary>
	public class TreeItem : DisposableObject {
		
		/// <summary>
		/// Disposes the object.
		/// </summary>
		/// <param name="disposing">Whether the object is being disposed from <see cref="IDisposable.Dispose"/> (as opposed to by the CLR garbage collector.)</param>
		protected override void Dispose(bool disposing) {
			// The base runs first; children are disposed afterwards.
			base.Dispose(disposing);

			if (disposing) {
				// Only an ObservableTreeItemCollection is disposed as a collection, which unhooks
				// it from its base collection. Model collections assigned directly to Items are
				// left untouched.
				ObservableTreeItemCollection items = this.Items as ObservableTreeItemCollection;
				if (items != null)
					items.Dispose();

        	    // Enumerate the children that have not been disposed and toss 'em all
	            if (this.Items != null) {
	                // Unhooking does not empty the collection, so its children are still reached
	                // here. Items that are not TreeItem, such as model objects, are skipped.
	                foreach (object item in this.Items) {
	                    TreeItem treeItem = item as TreeItem;
	                    if (treeItem != null) treeItem.Dispose();
	                }
	            }
			}
		}
		
		/// <summary>
		/// Gets or sets the context id.
		/// </summary>
		public int ContextId { get; set; }
		
		/// <summary>
		/// Gets or sets the connected data context object.
		/// </summary>
        public object DataContext { get; set; }
		
		/// <summary>
		/// Gets or sets the header content.
		/// </summary>
        public object Header { get; set; }
		
		/// <summary>
		/// Gets or sets the connected items collection.
		/// </summary>
		public IEnumerable Items { get; set; }
	}
}
