// Stand-in for the text framework's utility collections, which this repository lacks: only the members their callers use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Text.Utility {

	/// <summary>The item an added or removed collection event is about.</summary>
	public class CollectionChangeEventArgs<T> : EventArgs {
		public CollectionChangeEventArgs(T item) {
			this.Item = item;
		}

		public T Item { get; }
	}

	/// <summary>A list that raises an event as items are added.</summary>
	public interface IObservableCollection<T> : IList<T> {
		event EventHandler<CollectionChangeEventArgs<T>> ItemAdded;
	}

	/// <summary>A list that raises <see cref="ItemAdded"/>; a replaced item counts as added.</summary>
	public class SimpleObservableCollection<T> : Collection<T>, IObservableCollection<T> {
		public event EventHandler<CollectionChangeEventArgs<T>> ItemAdded;

		/// <summary>Read-only state for derived lists; <see cref="Collection{T}"/> implements it explicitly.</summary>
		public virtual bool IsReadOnly {
			get { return false; }
		}

		protected override void InsertItem(int index, T item) {
			base.InsertItem(index, item);
			OnItemAdded(item);
		}

		protected override void SetItem(int index, T item) {
			base.SetItem(index, item);
			OnItemAdded(item);
		}

		protected virtual void OnItemAdded(T item) {
			ItemAdded?.Invoke(this, new CollectionChangeEventArgs<T>(item));
		}
	}

	/// <summary>An observable list whose changes are made under a lock.</summary>
	public class SimpleSynchronizedCollection<T> : SimpleObservableCollection<T> {
		private readonly object syncRoot = new object();

		protected override void ClearItems() { lock (syncRoot) base.ClearItems(); }
		protected override void InsertItem(int index, T item) { lock (syncRoot) base.InsertItem(index, item); }
		protected override void RemoveItem(int index) { lock (syncRoot) base.RemoveItem(index); }
		protected override void SetItem(int index, T item) { lock (syncRoot) base.SetItem(index, item); }
	}
}
