// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows {
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.ComponentModel;

	/// <summary>
	/// An observable collection whose change notifications can be deferred while several changes are made,
	/// and that optionally keeps its items sorted.
	/// </summary>
	/// <typeparam name="T">The type of the items.</typeparam>
	public class DeferrableObservableCollection<T> : ObservableCollection<T> {

		private readonly IComparer<T> comparer;
		private readonly bool isSorted;
		private int updateCount;
		private bool isChangePending;

		public DeferrableObservableCollection() { }

		public DeferrableObservableCollection(IEnumerable<T> items) : base(items) { }

		/// <param name="comparer">The comparer that orders the items.</param>
		/// <param name="isSorted">Whether items are inserted in the order <paramref name="comparer"/> gives.</param>
		public DeferrableObservableCollection(IComparer<T> comparer, bool isSorted) {
			this.comparer = comparer ?? Comparer<T>.Default;
			this.isSorted = isSorted;
		}

		/// <summary>
		/// Gets whether notifications are currently deferred.
		/// </summary>
		public bool IsUpdating {
			get { return updateCount > 0; }
		}

		/// <summary>
		/// Adds the items, raising one reset notification at the end.
		/// </summary>
		public void AddRange(IEnumerable<T> items) {
			if (items == null)
				return;
			this.BeginUpdate();
			try {
				foreach (T item in items)
					this.Add(item);
			}
			finally {
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Defers change notifications until the matching <see cref="EndUpdate"/>.
		/// </summary>
		public void BeginUpdate() {
			updateCount++;
		}

		/// <summary>
		/// Ends a deferral; when the last one ends after changes, a reset notification is raised.
		/// </summary>
		public void EndUpdate() {
			if (updateCount == 0)
				return;
			if ((--updateCount == 0) && isChangePending) {
				isChangePending = false;
				base.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				base.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
				base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		protected override void InsertItem(int index, T item) {
			if (isSorted) {
				index = 0;
				while ((index < this.Count) && (comparer.Compare(this[index], item) <= 0))
					index++;
			}
			base.InsertItem(index, item);
		}

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			if (updateCount > 0)
				isChangePending = true;
			else
				base.OnCollectionChanged(e);
		}

		protected override void OnPropertyChanged(PropertyChangedEventArgs e) {
			if (updateCount > 0)
				isChangePending = true;
			else
				base.OnPropertyChanged(e);
		}
	}
}
