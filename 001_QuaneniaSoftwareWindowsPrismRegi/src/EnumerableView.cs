using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace QuaneniaSoftware.Windows.Prism.Regions {

	/// <summary>
	/// Provides a read only, observable view of a source collection that leaves out the items a filter excludes and
	/// can be ordered by a <see cref="Comparison{T}"/>. Source changes are passed on as add, remove and move changes.
	/// </summary>
	/// <typeparam name="T">The type of the items.</typeparam>
	public class EnumerableView<T> : IEnumerable<T>, INotifyCollectionChanged {

		private readonly List<T> items = new List<T>();
		private readonly Predicate<T> filter;
		private readonly IEnumerable source;
		private Comparison<T> sortComparison;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="source">The source collection; changes are followed when it implements <see cref="INotifyCollectionChanged"/>.</param>
		/// <param name="filter">The predicate that returns <see langword="true"/> for the items to leave out; <see langword="null"/> keeps every item.</param>
		public EnumerableView(IEnumerable source, Predicate<T> filter) {
			if (source == null) throw new ArgumentNullException("source");

			this.source = source;
			this.filter = filter;
			var notifyingSource = source as INotifyCollectionChanged;
			if (notifyingSource != null)
				notifyingSource.CollectionChanged += (s, e) => this.Refresh();
			this.Refresh();
		}

		/// <summary>
		/// Occurs when the view changes.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		/// <summary>
		/// Gets and sets the <see cref="Comparison{T}"/> that orders the items; <see langword="null"/> keeps the source order.
		/// </summary>
		public Comparison<T> SortComparison {
			get { return this.sortComparison; }
			set {
				if (this.sortComparison != value) {
					this.sortComparison = value;
					this.Refresh();
				}
			}
		}

		/// <summary>
		/// Returns an enumerator that iterates through the view.
		/// </summary>
		public IEnumerator<T> GetEnumerator() {
			return this.items.ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		/// <summary>
		/// Applies the filter and order again after a change of the specified item.
		/// </summary>
		/// <param name="item">The item that changed.</param>
		public void Reevaluate(T item) {
			this.Refresh();
		}

		private void Refresh() {
			IEnumerable<T> wanted = this.source.Cast<T>().Where(x => (this.filter == null) || !this.filter(x));
			if (this.sortComparison != null)
				wanted = wanted.OrderBy(x => x, Comparer<T>.Create(this.sortComparison));
			var target = wanted.ToList();

			for (int index = this.items.Count - 1; index >= 0; index--) {
				if (!target.Contains(this.items[index])) {
					var removed = this.items[index];
					this.items.RemoveAt(index);
					this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed, index));
				}
			}
			for (int index = 0; index < target.Count; index++) {
				int oldIndex = this.items.IndexOf(target[index]);
				if (oldIndex == index)
					continue;
				if (oldIndex < 0) {
					this.items.Insert(index, target[index]);
					this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, target[index], index));
				}
				else {
					this.items.RemoveAt(oldIndex);
					this.items.Insert(index, target[index]);
					this.NotifyCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, target[index], index, oldIndex));
				}
			}
		}

		private void NotifyCollectionChanged(NotifyCollectionChangedEventArgs e) {
			var handler = this.CollectionChanged;
			if (handler != null)
				handler(this, e);
		}
	}
}
