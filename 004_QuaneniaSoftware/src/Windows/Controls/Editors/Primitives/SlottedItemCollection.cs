namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using QuaneniaSoftware.Windows;

	/// <summary>
	/// Represents a collection of items assigned to each slot.
	/// </summary>
	public class SlottedItemCollection : LogicalChildrenCollection<Object> {

		/// <summary>
		/// Initializes a new instance of the <see cref="SlottedItemCollection"/> class.
		/// </summary>
		public SlottedItemCollection()
			: base(null) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SlottedItemCollection"/> class.
		/// </summary>
		/// <param name="parent">The logical parent used to set inheritance context.</param>
		public SlottedItemCollection(ILogicalParent parent)
			: base(parent) {
		}

		/// <summary>
		/// Adds items in the collection.
		/// </summary>
		/// <param name="items">The items to add.</param>
		internal void AddFromEnumerator(IEnumerator<Object> items) {
			// A null enumerator adds nothing. Items are read from the enumerator's current
			// position, and it is neither reset nor disposed here.
			if (items != null)
				while (items.MoveNext())
					base.Add(items.Current);
		}
	}
}
