using System;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// Identifies where a moved item goes: the target item and the index in its child collection.
	/// </summary>
	public class MoveTarget {

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveTarget"/> class.
		/// </summary>
		/// <param name="targetItem">The target <see cref="ModelItem"/>.</param>
		/// <param name="insertIndex">The index at which the item is inserted.</param>
		public MoveTarget(ModelItem targetItem, int insertIndex)
			: this(targetItem, insertIndex, 0) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveTarget"/> class.
		/// </summary>
		/// <param name="targetItem">The target <see cref="ModelItem"/>.</param>
		/// <param name="insertIndex">The index at which the item is inserted.</param>
		/// <param name="delay">The time in milliseconds the pointer must rest over the target before it is used.</param>
		public MoveTarget(ModelItem targetItem, int insertIndex, int delay) {
			if (targetItem == null) throw new ArgumentNullException("targetItem");
			this.TargetItem = targetItem;
			this.InsertIndex = insertIndex;
			this.Delay = delay;
		}

		/// <summary>
		/// Gets the time in milliseconds the pointer must rest over the target before it is used.
		/// </summary>
		public int Delay { get; private set; }

		/// <summary>
		/// Gets the index at which the item is inserted.
		/// </summary>
		public int InsertIndex { get; private set; }

		/// <summary>
		/// Gets the target <see cref="ModelItem"/>.
		/// </summary>
		public ModelItem TargetItem { get; private set; }

	}

}
