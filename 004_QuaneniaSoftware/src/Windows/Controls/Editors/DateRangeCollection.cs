using QuaneniaSoftware.Internal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents a collection of unique <see cref="DateRange" />-based dates.
	/// </summary>
	public class DateRangeCollection : IDateRangeCollection {

		/// <summary>
		/// This reference is replaced by every outermost BeginUpdate and by a rollback, so callers
		/// must not hold on to it across an update.
		/// </summary>
		private DateRangeCollection2 colItems = new DateRangeCollection2();
		/// <summary>
		/// Holds the pre-update set between the outermost BeginUpdate and EndUpdate, and is null
		/// otherwise.
		/// </summary>
		private DateRangeCollection2 colUnfilteredItems;
		/// <summary>
		/// Nesting depth of BeginUpdate calls. Events are suppressed while it is above zero.
		/// </summary>
		private int intUpdatingCount;

		/// <summary>
		/// Handlers invoked after changes to the collection have been committed.
		/// </summary>
		private EventHandler<DateRangeCollectionsEventArgs> committedHandler;

		/// <summary>
		/// Handlers invoked before changes to the collection are committed.
		/// </summary>
		private EventHandler<DateRangeCollectionCancelEventArgs> changingHandler;

		/// <summary>
		/// Occurs when the collection has changed.
		/// </summary>
		private NotifyCollectionChangedEventHandler collectionChangedHandler;

		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
		private PropertyChangedEventHandler propertyChangedHandler;

		/// <summary>
		/// The handler that is applied to the items of the collection.
		/// </summary>
		private ItemsHandler itemsHandler;

		/// <summary>
		/// Initializes a new instance of the <see cref="DateRangeCollection"/> class.
		/// </summary>
		public DateRangeCollection() {
			// Only this first instance is hooked here. Copies made by BeginUpdate are hooked when
			// they are committed.
			this.colItems.CollectionChanged += this.OnItemsCollectionChanged;
			this.colItems.PropertyChanged += this.OnItemsPropertyChanged;
		}

		/// <summary>
		/// Adds a handler that is invoked after changes to the collection have been committed.
		/// </summary>
		internal void AddCommittedHandler(EventHandler<DateRangeCollectionsEventArgs> value) {
			EventHandler<DateRangeCollectionsEventArgs> oldHandler, currentHandler, newHandler;
			currentHandler = this.committedHandler;
			do {
				oldHandler = currentHandler;
				newHandler = (EventHandler<DateRangeCollectionsEventArgs>)Delegate.Combine(oldHandler, value);
				// This is a lock-free update: if another thread replaced the delegate after it was
				// read, the loop retries with the value it found.
				currentHandler = Interlocked.CompareExchange(ref this.committedHandler, newHandler, oldHandler);
			} while (currentHandler != oldHandler);
		}

		/// <summary>
		/// Removes a handler that is invoked after changes to the collection have been committed.
		/// </summary>
		internal void RemoveCommittedHandler(EventHandler<DateRangeCollectionsEventArgs> value) {
			EventHandler<DateRangeCollectionsEventArgs> oldHandler, currentHandler, newHandler;
			currentHandler = this.committedHandler;
			do {
				oldHandler = currentHandler;
				newHandler = (EventHandler<DateRangeCollectionsEventArgs>)Delegate.Remove(oldHandler, value);
				currentHandler = Interlocked.CompareExchange(ref this.committedHandler, newHandler, oldHandler);
			} while (currentHandler != oldHandler);
		}

		/// <summary>
		/// Adds a handler that is invoked before changes to the collection are committed.
		/// </summary>
		internal void AddChangingHandler(EventHandler<DateRangeCollectionCancelEventArgs> value) {
			EventHandler<DateRangeCollectionCancelEventArgs> oldHandler, currentHandler, newHandler;
			currentHandler = this.changingHandler;
			do {
				oldHandler = currentHandler;
				newHandler = (EventHandler<DateRangeCollectionCancelEventArgs>)Delegate.Combine(oldHandler, value);
				currentHandler = Interlocked.CompareExchange(ref this.changingHandler, newHandler, oldHandler);
			} while (currentHandler != oldHandler);
		}

		/// <summary>
		/// Removes a handler that is invoked before changes to the collection are committed.
		/// </summary>
		internal void RemoveChangingHandler(EventHandler<DateRangeCollectionCancelEventArgs> value) {
			EventHandler<DateRangeCollectionCancelEventArgs> oldHandler, currentHandler, newHandler;
			currentHandler = this.changingHandler;
			do {
				oldHandler = currentHandler;
				newHandler = (EventHandler<DateRangeCollectionCancelEventArgs>)Delegate.Remove(oldHandler, value);
				currentHandler = Interlocked.CompareExchange(ref this.changingHandler, newHandler, oldHandler);
			} while (currentHandler != oldHandler);
		}

		/// <summary>
		/// Adds the specified item to the collection.
		/// </summary>
		/// <param name="item">The <see cref="DateRange" /> to add to the collection.</param>
		public void Add(DateRange item) {
			// -1 means no limit on the number of days added.
			Add(item, -1);
		}

		/// <summary>
		/// Clears all data in the collection.
		/// </summary>
		public void Clear() {
			// Clearing inside an update lets Changing handlers cancel it and produces one
			// Committed notification.
			BeginUpdate();
			try
            {
				colItems.Clear();
			}
			finally
            {
				EndUpdate();
			}
		}

		/// <summary>
		/// Copies the elements of the collection to an <see cref="T:System.Array" />, starting at a particular <see cref="T:System.Array" /> index.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from the collection.</param>
		/// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
		/// <exception cref="T:System.ArgumentNullException">
		/// 	<para>
		/// The <paramref name="array" /> is <c>null</c>.</para>
		/// </exception>
		/// <exception cref="T:System.ArgumentOutOfRangeException">
		/// 	<para>
		/// The value of <paramref name="arrayIndex" /> is less than zero.</para>
		/// </exception>
		public void CopyTo(DateRange[] array, int arrayIndex) {
			this.colItems.CopyTo(array, arrayIndex);
		}

		/// <summary>
		/// Determines whether an element is in the collection.
		/// </summary>
		/// <param name="item">The item.</param> 
		/// <returns>
		/// 	<c>true</c> if <paramref name="item" /> is found in the collection; otherwise, <c>false</c>.
		/// </returns>
		public bool Contains(DateRange item) {
			return this.colItems.Contains(item);
		}

		/// <summary>
		/// Gets the number of elements contained in the collection.
		/// </summary>
		/// <returns>The number of elements contained in the collection.</returns>
		public int Count {
			get {
				return this.colItems.Count;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		/// <returns>true if the collection is read-only; otherwise, false.</returns>
		public bool IsReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Removes the first occurrence of a specific item from the collection.
		/// </summary>
		/// <param name="item">The item to remove.</param>
		/// <returns>
		/// True if item was successfully removed from the collection; otherwise, false. This method also returns false if item is not found in the original collection.
		/// </returns>
		public bool Remove(DateRange item) {
			bool result = false;
			BeginUpdate();
			try
            {
				result = this.colItems.Remove(item);
			}
			finally
            {
				// Inside an outer update EndUpdate returns true, so the result then reflects only
				// the removal itself.
				result &= EndUpdate();	//Ensure collection changed if item removed from collection
			}
			return result;
		}

		/// <summary>
		/// Adds the specified item to the collection.
		/// </summary>
		/// <param name="item">A <see cref="DateTime" /> representing the start date of an item to add to the end of the collection. The end date will be equal to the start date.</param>
		public void Add(DateTime item) {
            // A single date is stored as a range whose start and end are the same day.
            Add(DateRange.FromRange(item, item));
        }

		/// <summary>
		/// Adds the specified range of items to the end of the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{T}" /> of <see cref="DateTime" /> values that represent the start date of the items to add to the end of the collection. The end date will be equal to the start date.</param>
		public void AddRange(IEnumerable<DateTime> items) {
			// The dates are first gathered into a DateRangeCollection2 so they pass the filter and
			// limit as ranges.
			DateRangeCollection2 colRanges = new DateRangeCollection2();
			colRanges.AddRange(items);
			AddRange((IEnumerable<DateRange>)colRanges);
		}

		/// <summary>
		/// Adds the specified range of items to the end of the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{T}" /> of <see cref="DateRange" /> instances to add to the end of the collection.</param>
		public void AddRange(IEnumerable<DateRange> items) {
			AddRange(items, -1);
		}

		/// <summary>
		/// Searches for the specified date and returns a value indicating whether it was found in the collection.
		/// </summary>
		/// <param name="item">The <see cref="DateTime" /> to locate in the collection.</param>
		/// <returns><c>true</c> if item is found in the collection; otherwise, <c>false</c>.</returns>
		public bool Contains(DateTime item) {
			return this.colItems.Contains(item);
		}

		/// <summary>
		/// Gets an <see cref="IEnumerable{T}" /> over each date in the collection.
		/// </summary>
		public IEnumerable<DateTime> Days {
			get {
				return this.colItems.Days;
			}
		}

		/// <summary>
		/// Returns the index of a specified item in the collection.
		/// </summary>
		/// <param name="item">The date to locate in the collection.</param>
		/// <returns>The zero-based index of item, if found in the collection; otherwise, -1.</returns>
		public int IndexOf(DateTime item) {
			return this.colItems.IndexOf(item);
		}

		/// <summary>
		/// Returns the index of a specified item in the collection.
		/// </summary>
		/// <param name="item">The <see cref="DateRange"/> to locate in the collection.</param>
		/// <returns>The zero-based index of item, if found in the collection; otherwise, -1.</returns>
		public int IndexOf(DateRange item) {
			return this.colItems.IndexOf(item);
		}

		/// <summary>
		/// Removes the specified date from the collection.
		/// </summary>
		/// <param name="item">The <see cref="DateTime" /> to remove from the collection.</param>
		/// <returns><c>true</c> if <paramref name="item" /> was removed successfully from the collection; otherwise, <c>false</c>.</returns>
		public bool Remove(DateTime item) {
			bool result = false;
			this.BeginUpdate();
			try {
				result = this.colItems.Remove(item);
			}
			finally {
				result &= this.EndUpdate();   //Ensure collection changed if item removed from collection
			}
			return result;
		}

		/// <summary>
		/// Removes the item at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the item to remove.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para>
		/// <paramref name="index" /> is less than 0.</para>
		/// <para>- or -</para>
		/// <para><paramref name="index" /> is equal to or greater than <see cref="Count" />.</para>
		/// </exception>
		public void RemoveAt(int index) {
			// Wrapped in an update like the other removals, so the change can be cancelled or
			// rolled back.
			this.BeginUpdate();
			try {
				this.colItems.RemoveAt(index);
			}
			finally {
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Removes a range of items from the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{T}" /> of <see cref="DateTime" /> values that represent the start date of the items to remove.</param>
		/// <returns><c>true</c> if the range has been removed successfully from the collection; otherwise, <c>false</c>.</returns>
		public bool RemoveRange(IEnumerable<DateTime> items) {
			bool result = false;
			this.BeginUpdate();
			try {
				result = this.colItems.RemoveRange(items);
			}
			finally {
				result &= this.EndUpdate();	//Ensure collection changed if item removed from collection
			}
			return result;
		}

		/// <summary>
		/// Removes a range of items from the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{T}" /> of <see cref="DateRange" /> values to remove.</param>
		/// <returns><c>true</c> if the range has been removed successfully from the collection; otherwise, <c>false</c>.</returns>
		public bool RemoveRange(IEnumerable<DateRange> items) {
			bool result = false;
			this.BeginUpdate();
			try {
				result = this.colItems.RemoveRange(items);
			}
			finally {
				result &= this.EndUpdate();	//Ensure collection changed if item removed from collection
			}
			return result;
		}

		/// <summary>
		/// Gets the element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get.</param>
		/// <returns>The element at the specified index.</returns>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para>
		/// <paramref name="index" /> is not a valid index in the collection.</para>
		/// </exception>
		public DateRange this[int index] {
			get {
				return this.colItems[index];
			}
		}

		/// <summary>
		/// Returns an enumerator that iterates through the items in the collection.
		/// </summary>
		/// <returns>An <see cref="IEnumerator{T}" /> used to iterate through the collection.</returns>
		public IEnumerator<DateRange> GetEnumerator() {
			return this.colItems.GetEnumerator();
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>
		/// An <see cref="IEnumerator" /> object that can be used to iterate through the collection.
		/// </returns>
		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		/// <summary>
		/// Occurs when the collection has changed.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged{
			add{
				NotifyCollectionChangedEventHandler oldHandler, currentHandler, newHandler;

				do {
					oldHandler = this.collectionChangedHandler;
					newHandler = (NotifyCollectionChangedEventHandler)Delegate.Combine(oldHandler, value);
					// This is the same compare-and-swap retry as the internal handler lists, so
					// concurrent subscriptions are not lost.
					currentHandler = Interlocked.CompareExchange(ref this.collectionChangedHandler, newHandler, oldHandler);
				} while (currentHandler != oldHandler);
			}
			remove{
				NotifyCollectionChangedEventHandler oldHandler, currentHandler, newHandler;

				do {
					oldHandler = this.collectionChangedHandler;
					newHandler = (NotifyCollectionChangedEventHandler)Delegate.Remove(oldHandler, value);
					currentHandler = Interlocked.CompareExchange(ref this.collectionChangedHandler, newHandler, oldHandler);
				} while (currentHandler != oldHandler);
			}
		}
		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged{
			add{
				PropertyChangedEventHandler oldHandler, currentHandler, newHandler;

				do {
					oldHandler = this.propertyChangedHandler;
					newHandler = (PropertyChangedEventHandler)Delegate.Combine(oldHandler, value);
					currentHandler = Interlocked.CompareExchange(ref this.propertyChangedHandler, newHandler, oldHandler);
				} while (currentHandler != oldHandler);
			}
			remove{
				PropertyChangedEventHandler oldHandler, currentHandler, newHandler;

				do {
					oldHandler = this.propertyChangedHandler;
					newHandler = (PropertyChangedEventHandler)Delegate.Remove(oldHandler, value);
					currentHandler = Interlocked.CompareExchange(ref this.propertyChangedHandler, newHandler, oldHandler);
				} while (currentHandler != oldHandler);
			}
		}

		/// <summary>
		/// Applies the items handler to the items of the collection.
		/// </summary>
		internal void InvokeItemsHandler() {
			// With no handler or no items there is nothing to filter, and no update is opened.
			if (this.GetItemsHandler() == null)
				return;

			if (this.colItems == null || this.colItems.Count == 0)
				return;

			this.BeginUpdate();
			try {
				// Runs after BeginUpdate, so the handler edits the working copy. Its changes can
				// be cancelled by Changing handlers, and EndUpdate applies the handler again on
				// commit.
				this.GetItemsHandler()(this.colItems);
			}
			finally {
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Returns the handler that is used to filter the <see cref="DateRangeCollection"/>.
		/// </summary>
		internal ItemsHandler GetItemsHandler(){
			return this.itemsHandler;
		}

		/// <summary>
		/// Sets the handler that is used to filter the <see cref="DateRangeCollection"/>.
		/// </summary>
		internal void SetItemsHandler(ItemsHandler value) {
			this.itemsHandler = value;
		}

		/// <summary>
		/// Adds the specified range of items to the end of the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{T}" /> of <see cref="DateRange" /> instances to add to the end of the collection.</param>
		/// <param name="maxCount">The maximum count of items to add to the collection. Specify -1 to allow an unlimited number of items.</param>
		/// <param name="skipFilter">Whether the items handler is skipped.</param>
		private void AddRangeCore(IEnumerable<DateRange> items, int maxCount, bool skipFilter) {
			// A maxCount of zero does nothing: no update is opened and no events are raised.
			if (maxCount != 0) {
				this.BeginUpdate();
				try {
					DateRangeCollection2 unfiltered = null;
					// The filter runs on a separate copy of the items, so the handler never
					// touches colItems at this point. The copy is then used to accept or reject
					// individual days.
					if (this.GetItemsHandler() != null && !skipFilter) {
						
						unfiltered = new DateRangeCollection2();
						unfiltered.AddRange(items);
						this.GetItemsHandler()(unfiltered);
					}

					// Any negative value means no limit, and the filtered set is added as a whole.
					if (maxCount < 0) {
						this.colItems.AddRange(unfiltered ?? items);
					}
					else {
						// With a limit, days are taken in the order of items. Days already present
						// or dropped by the filter are skipped and do not count. For example, a
						// five-day range whose first two days are present, with maxCount 2, adds
						// its third and fourth days.
						foreach (DateRange range in items) {
							foreach (DateTime day in range) {
								if (!this.colItems.Contains(day)) {
									if (unfiltered == null || unfiltered.Contains(day)) {
										this.colItems.Add(day);
										// Returning here still runs the finally block, so the
										// update is closed.
										if (--maxCount == 0)
											return;
									}
									
								}
							}
						}
					}
				}
				finally {
					this.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Invokes the handlers registered for committed changes.
		/// </summary>
		private void RaiseCommitted(DateRangeCollectionsEventArgs e) {
			// Suppressed while an update is open. In practice it is raised only from the outermost
			// EndUpdate, after the depth has dropped to zero.
			if (!IsPropertyChangeSuspended)
				if (this.committedHandler != null)
					this.committedHandler(this, e);
		}

		/// <summary>
		/// Invokes the handlers registered for changes that are about to be committed.
		/// </summary>
		private void RaiseChanging(DateRangeCollectionCancelEventArgs e) {
			// Suppressed while an update is open, so Changing fires once for a whole batch from
			// the outermost EndUpdate.
			if (!IsPropertyChangeSuspended)
				if (this.changingHandler != null)
					this.changingHandler(this, e);
		}

		/// <summary>
		/// Handles when the collection has changed.
		/// </summary>
		private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			OnCollectionChanged(e);
		}

		/// <summary>
		/// Handles when a property value has changed.
		/// </summary>
		private void OnItemsPropertyChanged(object sender, PropertyChangedEventArgs e) {
			OnPropertyChanged(e);
		}

		/// <summary>
		/// Removes the specified items in the filter from the collection.
		/// </summary>
		/// <param name="maxCount">The maximum count of items to remove from the collection. Specify -1 to unconditionally remove all items.</param>
		internal void RemoveRangeInternal(IEnumerable<DateRange> items, int maxCount) {
			if (items != null) {
				// The items are copied and filtered first. If the filter leaves nothing, no update
				// is opened and no events are raised.
				var coll = new DateRangeCollection2(items);
				if (this.GetItemsHandler() != null)
					this.GetItemsHandler()(coll);

				if (coll.Count == 0)
					return;

				this.BeginUpdate();
				try {
					bool hasChange = false;
					// Days that were present are removed. hasChange records that at least one day
					// was not present.
					foreach (var day in coll.Days) {
						if (!this.colItems.Remove(day))
							hasChange = true;
					}

					// When any day was absent, the days of coll are added again, up to maxCount.
					// So a set that was fully present ends up removed, while a partly present set
					// ends up added. skipFilter is true because coll is already filtered.
					if (hasChange)
						this.AddRangeCore(coll, maxCount, true);
				}
				finally {
					this.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Adds the specified range of items to the end of the collection.
		/// </summary>
		/// <param name="item">The <see cref="DateRange" /> to add to the end of the collection.</param>
		/// <param name="maxCount">The maximum count of items to add to the collection. Specify -1 to allow an unlimited number of items.</param>
		public void Add(DateRange item, int maxCount) {
			AddRange(new DateRange[] { item }, maxCount);
		}

		/// <summary>
		/// Adds the specified date to the collection.
		/// </summary>
		/// <param name="startDate">A <see cref="DateTime" /> representing the start date of an item to add to the end of the collection. The end date will be equal to the start date.</param>
		/// <param name="endDate">A <see cref="DateTime" /> representing the end date of an item to add to the end of the collection.</param>
		public void Add(DateTime startDate, DateTime endDate, int maxCount) {
			Add(DateRange.FromRange(startDate, endDate), maxCount);
		}

		/// <summary>
		/// Adds the specified range of items to the end of the collection.
		/// </summary>
		/// <param name="items">An <see cref="IEnumerable{T}" /> of <see cref="DateRange" /> instances to add to the end of the collection.</param>
		/// <param name="maxCount">The maximum count of items to add to the collection. Specify -1 to allow an unlimited number of items.</param>
		public void AddRange(IEnumerable<DateRange> items, int maxCount) {
			this.AddRangeCore(items, maxCount, false);
		}

		/// <summary>
		/// Informs the collection to track changes so the <see cref="IsDirty"/> property can be used.
		/// </summary>
		public void BeginUpdate() {
			// Only the outermost call swaps collections. The current set is kept as the rollback
			// copy and edits go to a fresh copy in its own update mode. That copy's events are not
			// hooked yet, so no per-item notifications leave this class until the commit.
			if (this.intUpdatingCount == 0) {
                colUnfilteredItems = colItems;
				this.colItems = new DateRangeCollection2(colUnfilteredItems);

				this.colItems.BeginUpdate();
			}

			// The cap keeps the increment from wrapping to a negative depth.
			this.intUpdatingCount = Math.Min(2147483646, this.intUpdatingCount + 1);
		}

		/// <summary>
		/// Gets the count of  <see cref="DateTime"/>s in the <see cref="IDateRangeCollection" />.
		/// </summary>
		/// <returns>
		/// The count of  <see cref="DateTime"/>s in the <see cref="IDateRangeCollection" />.
		/// </returns>
		public int DayCount {
			get {
				var dayCount = 0;
				// The per-range counts are summed, so the cost grows with the number of ranges,
				// not the number of days.
				foreach (var item in this.colItems)
					dayCount += item.Count;
				return dayCount;
			}
		}

		/// <summary>
		/// Informs the collection that the update is finished and <i>ends</i> tracking changes.
		/// </summary>
		/// <returns><c>true</c> if the collection was set to dirty because one or more values changed; otherwise, <c>false</c>.</returns>
		public bool EndUpdate() {
			return this.EndUpdate(true);
		}

		/// <summary>
		/// Informs the collection that the update is finished and optionally <i>ends</i> tracking changes.
		/// </summary>
		/// <returns><c>true</c> if the collection was set to dirty because one or more values changed; otherwise, <c>false</c>.</returns>
		public bool EndUpdate(bool commitChanges) {
			if (this.intUpdatingCount > 0) {
				this.intUpdatingCount = Math.Max(0, this.intUpdatingCount - 1);
				if (this.intUpdatingCount == 0) {
					// If the copy has no pending change, this goes to the rollback branch. Neither
					// Changing nor Committed is raised, and EndUpdate returns false.
					commitChanges &= this.colItems.IsNotificationPending;

					// Commit changes
					if (commitChanges) {
						// Changing handlers get the pre-update set and the proposed copy before
						// the items handler runs, and can set Cancel to discard the whole batch.
						var dataChangingEventArgs = new DateRangeCollectionCancelEventArgs(this.colUnfilteredItems, this.colItems);
						this.RaiseChanging(dataChangingEventArgs);
						commitChanges = !dataChangingEventArgs.Cancel;
					}
					if (commitChanges) {
						var oldItems = this.colUnfilteredItems;
						if (this.colUnfilteredItems != null) {
							this.colUnfilteredItems.CollectionChanged -= this.OnItemsCollectionChanged;
							this.colUnfilteredItems.PropertyChanged -= this.OnItemsPropertyChanged;
							this.colUnfilteredItems = null;
						}

						// The filter runs after Changing and before the copy ends its update, so
						// whatever it removes joins the same batch and Committed sees the filtered
						// result.
						if (this.GetItemsHandler() != null)
							this.GetItemsHandler()(this.colItems);

						// Re-hook events
						this.colItems.CollectionChanged += this.OnItemsCollectionChanged;
						this.colItems.PropertyChanged += this.OnItemsPropertyChanged;
						// This must run after the events are re-hooked and after the depth has
						// reached zero. Then the notifications the copy held back flow through
						// OnItemsCollectionChanged and are no longer suppressed.
						this.colItems.EndUpdate();

						//Raise changed event
						var ea = new DateRangeCollectionsEventArgs(oldItems, this.colItems);
						// Committed is raised after the CollectionChanged notifications and
						// carries both the replaced set and the new one.
						this.RaiseCommitted(ea);
					}
					// Rollback changes
					else {
						// The original was never unhooked, so it keeps forwarding events. The
						// discarded copy is still in update mode, so its held notifications are
						// never raised.
						this.colItems = this.colUnfilteredItems;
						this.colUnfilteredItems = null;
						return false;
					}
				}
			}
			// Also reached for inner calls and for calls with no update open. Only an outermost
			// rollback returns false.
			return true;
		}

		/// <summary>
		/// Returns a <see cref="DateRangeCollection" /> for the specified month and day of week.
		/// </summary>
		/// <param name="date">The <see cref="DateTime" /> that determines the month and year.</param>
		/// <param name="dayOfWeek">The <see cref="DayOfWeek" /> that determines the days of the month to return.</param>
		/// <returns>An <see cref="IDateRangeCollection" /> for the specified month and day of week.</returns>
		public static IDateRangeCollection FromMonthAndDayOfWeek(DateTime date, DayOfWeek dayOfWeek) {
			// Year, month and weekday come from the current culture's calendar.
			var cal = CultureInfo.CurrentCulture.Calendar;
			int year = cal.GetYear(date);
			int month = cal.GetMonth(date);
			int era = cal.GetEra(date);
			var result = new DateRangeCollection2();

			int daysInMonth = cal.GetDaysInMonth(year, month, era);
			// Every day of the month is tested, so the result always holds four or five dates. For
			// example, a 31-day month that starts on a Monday has five Mondays.
			for (int day = 1; day <= daysInMonth; day++) {
				var useDate = cal.ToDateTime(year, month, day, 0, 0, 0, 0, era);
				if (cal.GetDayOfWeek(useDate) == dayOfWeek)
					result.Add(useDate);
			}

			return result;
		}

		/// <summary>
		/// Returns a <see cref="DateRangeCollection" /> for the specified month and week.
		/// </summary>
		/// <param name="date">The <see cref="DateTime" /> that determines the month and year.</param>
		/// <param name="week">The week of the month.</param>
		/// <param name="calendarWeekRule">The <see cref="CalendarWeekRule" /> value that determines the first week of the month.</param>
		/// <param name="firstDayOfWeek">The <see cref="DayOfWeek" /> that determines the first day of the week.</param>
		/// <returns>An <see cref="IDateRangeCollection" /> for the specified month and week.</returns>
		public static IDateRangeCollection FromMonthAndWeek(DateTime date, int week, CalendarWeekRule calendarWeekRule, DayOfWeek firstDayOfWeek) {
			var result = new DateRangeCollection2();

			int daysInMonth = DateTime.DaysInMonth(date.Year, date.Month);
			for (int day = 1; day <= daysInMonth; day++) {
				var useDate = new DateTime(date.Year, date.Month, day);
				// week is compared with the week of the year, not the week of the month. A week
				// number that does not fall in this month gives an empty collection. For example,
				// with Sunday as the first day, the FirstDay rule and 1 January on a Thursday,
				// week 1 is 1 to 3 January.
				if (CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(useDate, calendarWeekRule, firstDayOfWeek) == week)
					result.Add(useDate);
			}

			return result;
		}

		/// <summary>
		/// Gets a value indicating whether the collection has changed since the last <see cref="BeginUpdate"/> call.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the collection has changed since the last <see cref="BeginUpdate"/> call; otherwise, <c>false</c>.
		/// </returns>
		public bool IsDirty {
			get {
				return this.colItems.IsNotificationPending;
			}
		}

		/// <summary>
		/// Gets a value indicating whether change notifications are suspended because an update is in progress.
		/// </summary>
		/// <returns>
		/// <c>true</c> if change notifications are suspended; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChangeSuspended {
			get {
				// True between the outermost BeginUpdate and its matching EndUpdate.
				return this.intUpdatingCount > 0;
			}
		}

		/// <summary>
		/// Raises the <see cref="CollectionChanged"/> event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			// This suppression during updates is what turns a batch into one burst of
			// notifications at commit time.
			if (!this.IsPropertyChangeSuspended)
				if (this.collectionChangedHandler != null)
					this.collectionChangedHandler(this, e);
		}

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
			if (!this.IsPropertyChangeSuspended)
				if (this.propertyChangedHandler != null)
					this.propertyChangedHandler(this, e);
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString() {
			return this.colItems.ToString();
		}

		/// <summary>
		/// Represents a method that processes the items of the collection.
		/// </summary>
		internal delegate void ItemsHandler(DateRangeCollection2 items);
	}
}
