using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Text;
using QuaneniaSoftware.Windows.Controls.Editors;

namespace QuaneniaSoftware.Internal {
	/// <summary>
	/// Represents a collection of <see cref="DateRange"/> objects.
	/// </summary>
	internal class DateRangeCollection2 : IDateRangeCollection, ICollection<DateRange>, INotifyCollectionChanged, INotifyPropertyChanged {
		
		// Fields
		private NotifyCollectionChangedEventArgs collectionChangedEventArgs;
		/// <summary>
		/// Ranges are kept normalized, sorted by start and never touching or overlapping. Add keeps
		/// this order, and Remove, the reverse scans and Days rely on it.
		/// </summary>
		private List<DateRange> innerList;
		/// <summary>
		/// Nesting depth of BeginUpdate calls. Notifications are held back while it is above zero.
		/// </summary>
		int notificationSuspendCount;
		private NotifyCollectionChangedEventHandler onCollectionChanged;
		private PropertyChangedEventHandler onPropertyChanged;
		/// <summary>
		/// Backing field for IsNotificationPending. It is set by both collection and property
		/// changes made while updating.
		/// </summary>
		private bool propertyChangePending;



		#region Public Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="DateRangeCollection2"/> class.
		/// </summary>
		public DateRangeCollection2() {
			// Add fills this list one range at a time, so the order and merging rules hold from
			// the start.
			this.innerList = new List<DateRange>();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateRangeCollection2"/> class.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{DateRange}"/> collection of items with which to initialize the instance.</param>
		public DateRangeCollection2(IEnumerable<DateRange> items) {
			// The ranges are taken as given: they are not normalized, sorted or merged here.
			// Callers must pass ranges that already follow the list's order, because Add and
			// Remove depend on it. A null sequence throws from the List constructor.
			this.innerList = new List<DateRange>(items);
		}
		
		#region Range Methods

		/// <summary>
		/// Adds a <see cref="DateRange"/> to the collection.
		/// </summary>
		/// <param name="item">The <see cref="DateRange"/> to add.</param>
		/// <remarks>The collection will ensure that existing date ranges are not duplicated by the added range. Existing ranges that adjoin, are contained by, or intersect with the added range are removed and merged into the added range.</remarks>
		public void Add(DateRange item) {
			// Counts the absorbed ranges. This decides whether Add, Replace or Reset is raised at
			// the end.
			int removeCount = 0;
			// Holds the absorbed range only when exactly one is absorbed. Replace reports it as
			// the old item.
			var removedItem = DateRange.Empty;
			int insertIndex = 0;

			// Normalize the range
			item = item.Normalize();

			// Look in reverse order since we're probably adding at or near the end
			for (int i = this.innerList.Count - 1; i >= 0; i--) {
				// Get the current range we're looking at
				var currentRange = this.innerList[i];

				// Check if the range is contained entirely
				if (currentRange.Contains(item)) {
					// The item added is already entirely contained by the collection, so return
					return;
				}

				// Check if the range shares adjoining, contained, or intersecting portions
				if (item.AdjoinsContainsOrIntersectsWith(currentRange)) {
					// We're going to absorb the range at the current position, so remove it
					this.innerList.RemoveAt(i);
					// For example, with 1–5 and 8–12 stored, adding 4–9 absorbs 8–12 and then 1–5.
					// That grows the item to 1–12 and leaves removeCount at 2, so Reset is raised.
					removeCount++;

					// Track the removed item for argument tracking - only keep a valid version when there's only one
					if (1 == removeCount)
						removedItem = currentRange;

					// Extend the range being added to cover the removed range
					item = item.GetUnion(currentRange);
				}

				// Track the new insert position
				if (currentRange.EndDate < item.StartDate) {
					// We've found a spot just before where the new range should be inserted
					insertIndex = i + 1;
					// Stored ranges are sorted and disjoint, so no earlier range can touch the
					// item. If the loop never breaks, insertIndex stays 0 and the item goes to the
					// front.
					break;
				}
			}

			// Insert the range at the tracked position
			this.innerList.Insert(insertIndex, item);

			// Raise the proper event depending on whether there is more than one removed item
			if (removeCount > 1)
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			else if (removeCount == 1)
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, removedItem, insertIndex));
			else
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, insertIndex));
		}
		
		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		public void Clear() {
			// Clearing an empty collection raises nothing.
			if (this.innerList.Count > 0) {
				this.innerList.Clear();
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		/// <summary>
		/// Copies the elements of the collection to an array, starting at a particular array index.
		/// </summary>
		/// <param name="array">The array that is the destination of the elements copied from the collection. The array must have zero-based indexing.</param>
		/// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
		public void CopyTo(DateRange[] array, int arrayIndex) {
			this.innerList.CopyTo(array, arrayIndex);
		}

		/// <summary>
		/// Determines whether the collection contains a specific value.
		/// </summary>
		/// <param name="item">The <see cref="DateRange"/> to locate in the collection.</param>
		/// <returns>true if item is found in the collection; otherwise, false.</returns>
		public bool Contains(DateRange item) {
			// True when a single stored range covers the whole item, not only on an exact match.
			return (-1 != this.IndexOf(item));
		}

		/// <summary>
		/// Gets the number of <see cref="DateRange"/> objects contained in the collection.
		/// </summary>
		/// <value>The number of <see cref="DateRange"/> objects contained in the collection.</value>
		public int Count { get { return this.innerList.Count; } }

		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		/// <value><see langword="true"/> if the collection is read only; otherwise, <see langword="false"/>.</value>
		public bool IsReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Removes the specified item.
		/// </summary>
		/// <param name="item">The <see cref="DateRange"/> to remove.</param>
		/// <returns><see langword="true"/> if the item was successfully removed; otherwise, <see langword="false"/>.</returns>
		public bool Remove(DateRange item) {
			bool removed = false;
			// Look in reverse order since we're probably removing at or near the end
			for (int i = this.innerList.Count - 1; i >= 0; i--) {
				// Get the current range we're looking at
				var currentRange = this.innerList[i];
				// Every earlier range ends earlier still, so nothing before this point can overlap
				// the item.
				if (currentRange.LastDate < item.FirstDate)
					// No remaining range of this collection overlaps the item
					break;

				// An exact match is reported as a plain Remove at its old index.
				if (currentRange.Equals(item)) {
					// Exact item found at this location, so remove it from the list
					this.innerList.RemoveAt(i);
					this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, currentRange, i));
					return true;
				}
				
				// Check if the range shares intersecting portions
				if (currentRange.IntersectsWith(item)) {
					// Remove the range at the current position
					this.innerList.RemoveAt(i);

					// Add new ranges as long as the removed range has a beginning or end date beyond the range of the item
					if (currentRange.LastDate > item.LastDate)
						this.innerList.Insert(i, DateRange.FromRange(item.LastDate.AddDays(1), currentRange.LastDate));
					// The tail is inserted first and the head second at the same index, which
					// pushes the tail after it. For example, removing 4–6 from 1–10 leaves 1–3 at
					// i and 7–10 at i+1.
					if (currentRange.FirstDate < item.FirstDate)
						this.innerList.Insert(i, DateRange.FromRange(currentRange.FirstDate, item.FirstDate.AddDays(-1)));
					// The trimmed range may become none, one or two ranges, so Reset is raised.
					// The scan continues, so every intersecting range is trimmed.
					removed = true;
				}
			}

			if (removed)
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			return removed;
		}

		#endregion
		
		#region Day Methods

		/// <summary>
		/// Adds the specified date value.
		/// </summary>
		/// <param name="item">The <see cref="DateTime"/> to add.</param>
		/// <remarks>Calls <see cref="Add(DateRange)"/> as a <see cref="DateRange"/> containing the same date as the start and last dates.</remarks>
		public void Add(DateTime item) {
			// A single day is treated as a one-day range, so it merges with any range it touches.
			this.Add(DateRange.FromRange(item, item));
		}

		/// <summary>
		/// Adds an <see cref="IEnumerable{DateTime}"/> collection to the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{DateTime}"/> collection of items to add.</param>
		public void AddRange(IEnumerable<DateTime> items) {
			// The argument is checked before any item is added. Each Add raises its own notice
			// unless this call is wrapped in BeginUpdate and EndUpdate.
			if (items == null)
				throw new ArgumentNullException("items");

			foreach (var item in items)
				this.Add(item);
		}

		/// <summary>
		/// Adds an <see cref="IEnumerable{DateRange}"/> collection to the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{DateRange}"/> collection of items to add.</param>
		public void AddRange(IEnumerable<DateRange> items) {
			if (items == null)
				throw new ArgumentNullException("items");

			foreach (var item in items)
				this.Add(item);
		}

		/// <summary>
		/// Gets whether any range in the collection contains the specified <see cref="DateTime"/>.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> to locate in the collection.</param>
		/// <returns>true if <paramref name="dateTime"/> is found in the collection; otherwise, false.</returns>
		public bool Contains(DateTime dateTime) {
			return (-1 != this.IndexOf(dateTime));
		}

		/// <summary>
		/// Gets an <see cref="IEnumerable{DateTime}"/> containing all days contained within the collection.
		/// </summary>
		public IEnumerable<DateTime> Days {
			get {
				// The wrapper reads the live list when it is enumerated. Changing the collection
				// while days are listed makes the List enumerator throw.
				return new DayEnumerable(this.innerList);
			}
		}
		
		/// <summary>
		/// Gets the zero-based index of the int first ocurrence of any <see cref="DateRange"/> containing the specified <see cref="DateTime"/>.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> to locate in the collection.</param>
		/// <returns>The zero-based index of the first occurrence of item that is contained in the collection; -1 if the item was not found.</returns>
		public int IndexOf(DateTime dateTime) {
			// Linear scan that returns the first range containing the date.
			for (int i = 0; i < innerList.Count; i++)
				if (innerList[i].Contains(dateTime))
					return i;
			return -1;
		}

		/// <summary>
		/// Gets the zero-based index of the first <see cref="DateRange"/> containing the specified <see cref="DateRange"/>.
		/// </summary>
		/// <param name="range">The <see cref="DateRange"/> to locate in the collection.</param>
		/// <returns>The zero-based index of the first occurrence of item that is contained in the collection; -1 if the item was not found.</returns>
		public int IndexOf(DateRange range) {
			// Matches a stored range that contains the given range, so the index may point to a
			// larger range.
			for (int i = 0; i < innerList.Count; i++)
				if (innerList[i].Contains(range))
					return i;
			return -1;
		}

		/// <summary>
		/// Removes the range in the collection containing the specified <see cref="DateTime"/>.
		/// </summary>
		/// <param name="item">The <see cref="DateTime"/> to remove.</param>
		/// <returns><see langword="true"/> if the item was successfully removed; otherwise, <see langword="false"/>.</returns>
		/// <remarks>If the collection contains a <see cref="DateRange"/> of January 15 through February 12, and the <see cref="Remove(DateTime)"/> method is called to remove December 30, the removal operation is a no-op (results in a nothing being removed). If the <see cref="DateRange"/> contains the date, a subrange is removed from that <see cref="DateRange"/> so that the date is no longer contained within the collection. If the date is the first or last date of a range, that range's first or last date is simply adjusted accordingly.</remarks>
		public bool Remove(DateTime item) {
			return this.Remove(DateRange.FromRange(item, item));
		}

		/// <summary>
		/// Removes the <see cref="DateRange"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the <see cref="DateRange"/> to remove.</param>
		public void RemoveAt(int index) {
			// The item is read before removal so the Remove notice can carry it. An index out of
			// range throws from List.
			var item = this.innerList[index];
			this.innerList.RemoveAt(index);
			this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
		}

		/// <summary>
		/// Removes an <see cref="IEnumerable{DateTime}"/> collection from the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{DateTime}"/> collection of items to remove.</param>
		/// <returns><see langword="true"/> if any of the items was successfully removed; otherwise, <see langword="false"/>.</returns>
		public bool RemoveRange(IEnumerable<DateTime> items) {
			if (items == null)
				throw new ArgumentNullException("items");

			bool result = false;
			// Uses |= rather than ||, so every item is attempted even after one succeeds.
			foreach (var item in items)
				result |= this.Remove(item);

			return result;
		}

		/// <summary>
		/// Removes an <see cref="IEnumerable{DateRange}"/> collection from the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{DateRange}"/> collection of items to remove.</param>
		/// <returns><see langword="true"/> if any of the items was successfully removed; otherwise, <see langword="false"/>.</returns>
		public bool RemoveRange(IEnumerable<DateRange> items) {
			if (items == null)
				throw new ArgumentNullException("items");

			bool result = false;
			// As above, every range is attempted, and the result is true if any removal succeeded.
			foreach (var item in items)
				result |= this.Remove(item);
			return result;
		}

		/// <summary>
		/// Gets the <see cref="DateRange"/> at the specified index.
		/// </summary>
		public DateRange this[int index] {
			get { return this.innerList[index]; }
		}

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>A <see cref="IEnumerator{DateRange}"/> that can be used to iterate through the collection.</returns>
		public IEnumerator<DateRange> GetEnumerator() {
			// The List enumerator throws if the collection changes during enumeration.
			return this.innerList.GetEnumerator();
		}
		
		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>An <see cref="IEnumerator"/> object that can be used to iterate through the collection.</returns>
		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		#endregion
		
		#endregion
		
		#region Protected Methods

		/// <summary>
		/// Called when the collection has been changed.
		/// </summary>
		/// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			// Property notices are raised before the collection event.
			if (!this.IsUpdating) {
				this.OnPropertyChanged("Inner.Count");
				this.OnPropertyChanged(ResourceStrings.oHi(38218));
				if (this.onCollectionChanged != null)
					this.onCollectionChanged(this, e);
				return;
			}

			// Track the change so that it can be sent once the update ends
			this.IsNotificationPending = true;
			// The first held change is kept as it is. Any second change turns it into Reset, and a
			// held Reset stays Reset. For example, two Adds inside one update reach listeners as a
			// single Reset.
			if (this.collectionChangedEventArgs == null)
				this.collectionChangedEventArgs = e;
			else if (this.collectionChangedEventArgs.Action != NotifyCollectionChangedAction.Reset)
				// More than one change was made, so a reset notification will be sent
				this.collectionChangedEventArgs = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
		}

		/// <summary>
		/// Called when a property has been changed in the collection.
		/// </summary>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
			// Flag the notification as pending while updates are suspended
			if (this.IsUpdating) {
				// Only the pending flag is kept, not the property name. EndUpdate then sends a
				// collection change, which raises the property notices again.
				this.IsNotificationPending = true;
				return;
			}

			if (this.onPropertyChanged != null)
				this.onPropertyChanged(this, e);
		}

		#endregion

		#region Public Events

		/// <summary>
		/// Occurs when the collection changes.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged {
			// Compare-and-swap loop: if another thread replaced the delegate between the read and
			// the exchange, the combine is retried with the newer value.
			add {
				var eventHandler = this.onCollectionChanged;
				var eventHandler2 = eventHandler;
				do {
					eventHandler = eventHandler2;
					var value2 = (NotifyCollectionChangedEventHandler)Delegate.Combine(eventHandler, value);
					eventHandler2 = System.Threading.Interlocked.CompareExchange<NotifyCollectionChangedEventHandler>(ref this.onCollectionChanged, value2, eventHandler);
				} while (eventHandler2 != eventHandler);
			}
			// Same retry loop as add, using Delegate.Remove.
			remove {
				var eventHandler = this.onCollectionChanged;
				var eventHandler2 = eventHandler;
				do {
					eventHandler = eventHandler2;
					var value2 = (NotifyCollectionChangedEventHandler)Delegate.Remove(eventHandler, value);
					eventHandler2 = System.Threading.Interlocked.CompareExchange<NotifyCollectionChangedEventHandler>(ref this.onCollectionChanged, value2, eventHandler);
				} while (eventHandler2 != eventHandler);
			}
		}

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			// Same lock-free pattern as CollectionChanged.
			add {
				var eventHandler = this.onPropertyChanged;
				var eventHandler2 = eventHandler;
				do {
					eventHandler = eventHandler2;
					var value2 = (PropertyChangedEventHandler)Delegate.Combine(eventHandler, value);
					eventHandler2 = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.onPropertyChanged, value2, eventHandler);
				} while (eventHandler2 != eventHandler);
			}
			// Same lock-free pattern as CollectionChanged.
			remove {
				var eventHandler = this.onPropertyChanged;
				var eventHandler2 = eventHandler;
				do {
					eventHandler = eventHandler2;
					var value2 = (PropertyChangedEventHandler)Delegate.Remove(eventHandler, value);
					eventHandler2 = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.onPropertyChanged, value2, eventHandler);
				} while (eventHandler2 != eventHandler);
			}
		}
		#endregion
		
		#region Public Suspension Methods

		/// <summary>
		/// Suspends change notifications.
		/// </summary>
		public void BeginUpdate() {
			// The count never goes above 2147483646, so count + 1 is at most int.MaxValue and
			// cannot wrap.
			this.notificationSuspendCount = Math.Min(2147483646, this.notificationSuspendCount + 1);
		}

		void OnPropertyChanged(string propertyName) {
			this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Resumes change notifications.
		/// </summary>
		public void EndUpdate() {
			// An EndUpdate without a matching BeginUpdate is ignored.
			if (this.notificationSuspendCount <= 0)
				return;

			// Reduce the notification suspension count
			this.notificationSuspendCount = Math.Max(0, this.notificationSuspendCount - 1);

			// Check if there is a notification pending and it is now okay to send it
			if ((this.notificationSuspendCount == 0) && (this.IsNotificationPending)) {
				// The flag is cleared before raising, so the held change is sent once.
				this.IsNotificationPending = false;

				// Send the tracked collection change, or a reset if none was tracked
				var e = this.collectionChangedEventArgs;
				// Only property changes were held, so Reset is sent.
				if (e == null)
					e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
				// The count is now zero, so this call raises immediately instead of holding the
				// change again.
				this.OnCollectionChanged(e);
			}
		}

		/// <summary>
		/// Gets whether a change notification is pending.
		/// </summary>
		public bool IsNotificationPending {
			get {
				return this.propertyChangePending;
			}
			private set {
				this.propertyChangePending = value;
			}
		}

		/// <summary>
		/// Gets whether change notifications are suspended.
		/// </summary>
		/// <value>true if change notifications are currently suspended; otherwise, false.</value>
		public bool IsUpdating {
			get {
				return (this.notificationSuspendCount > 0);
			}
		}
		#endregion

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString() {
			// Ranges are joined with a comma and space, in list order.
			var sb = new StringBuilder();
			foreach (var item in this.innerList) {
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append(item.ToString());
			}
			return sb.ToString();
		}

		#region DayEnumerable Class

		/// <summary>
		/// Lists every day of every range in list order. Since the ranges are sorted and disjoint,
		/// days come out ascending and without repeats.
		/// </summary>
		private class DayEnumerable : IEnumerable<DateTime> {
			private IEnumerable<DateRange> rangeEnumerable;

			public DayEnumerable(IEnumerable<DateRange> rangeEnumerable) {
				// Checked here because GetEnumerator is an iterator and would not run any check
				// until enumeration starts.
				if (rangeEnumerable == null)
					throw new ArgumentNullException("rangeEnumerable");

				this.rangeEnumerable = rangeEnumerable;
			}
			#region GetEnumerator

			IEnumerator IEnumerable.GetEnumerator() {
				return this.GetEnumerator();
			}
			public IEnumerator<DateTime> GetEnumerator() {
				foreach (var range in this.rangeEnumerable)
					foreach (var day in range)
						yield return day;
			}
			#endregion
		}
		#endregion
	}
}
