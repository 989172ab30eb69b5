// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows {
	using System.Collections.Generic;

	/// <summary>
	/// An element that lets a collection add and remove its logical children.
	/// </summary>
	public interface ILogicalParent {
		void AddLogicalChild(object child);
		void RemoveLogicalChild(object child);
	}

	/// <summary>
	/// A collection whose items become logical children of its parent.
	/// </summary>
	public class LogicalChildrenCollection<T> : DeferrableObservableCollection<T> {

		private readonly ILogicalParent parent;

		public LogicalChildrenCollection(ILogicalParent parent) {
			this.parent = parent;
		}

		protected override void ClearItems() {
			if (parent != null) {
				foreach (T item in new List<T>(this))
					parent.RemoveLogicalChild(item);
			}
			base.ClearItems();
		}

		protected override void InsertItem(int index, T item) {
			base.InsertItem(index, item);
			if (parent != null)
				parent.AddLogicalChild(item);
		}

		protected override void RemoveItem(int index) {
			T item = this[index];
			base.RemoveItem(index);
			if (parent != null)
				parent.RemoveLogicalChild(item);
		}

		protected override void SetItem(int index, T item) {
			T oldItem = this[index];
			base.SetItem(index, item);
			if (parent != null) {
				parent.RemoveLogicalChild(oldItem);
				parent.AddLogicalChild(item);
			}
		}
	}
}
