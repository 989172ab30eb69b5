using System;
using System.Collections;
using System.Collections.Generic;
using QuaneniaSoftware.Windows.Controls.Editors;

namespace QuaneniaSoftware.Internal {

	///////////////////////////////////////////////////////////////////////////
	// QuaneniaSoftware.Internal.ReadOnlyDateRangeCollection                  //
	///////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Represents an <see cref="IDateRangeCollection"/> that cannot be modified.
	/// </summary>
	/// <preliminary/>
	internal class ReadOnlyDateRangeCollection : IDateRangeCollection {

		/// <summary>
		/// Holds a reference to the target collection, not a copy, so later changes to the target
		/// show through this wrapper.
		/// </summary>
		private IDateRangeCollection innerItems;

		/// <summary>Initializes a new instance of the <see cref="ReadOnlyDateRangeCollection"/> class.</summary>
		/// <param name="targetCollection">The target collection that will be wrapped by the new <see cref="ReadOnlyDateRangeCollection"/> instance.</param>
		public ReadOnlyDateRangeCollection(IDateRangeCollection targetCollection) {
			// Null is rejected here, so no member below needs to check innerItems.
			if (targetCollection == null)
				throw new ArgumentNullException(ResourceStrings.oHi(38116));
			this.innerItems = targetCollection;
		}

		/// <summary>
		/// Every mutator is an explicit interface member and always throws NotSupportedException,
		/// matching IsReadOnly returning true. They can be reached only through an interface
		/// reference.
		/// </summary>
		void ICollection<DateRange>.Add(DateRange item) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		void ICollection<DateRange>.Clear() { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		/// <summary>Copies the elements of the collection to an array, starting at a particular index.</summary>
		/// <param name="array"><see cref="Array"/> that is the destination of the elements copied from the collection. The array must have a zero-based index.</param>
		/// <param name="arrayIndex">The zero-based index in the destination <paramref name="array"/> at which copying begins.</param>
		public void CopyTo(DateRange[] array, int arrayIndex) { innerItems.CopyTo(array, arrayIndex); }

		/// <summary>Determines whether the entire collection contains a specific value.</summary>
		/// <param name="item">The object to locate in the collection.</param>
		/// <returns>True if <paramref name="item"/> is found in the collection; otherwise, false.</returns>
		public bool Contains(DateRange item) { return ((ICollection<DateRange>)innerItems).Contains(item); }

		/// <summary>Gets the number of elements contained in the collection.</summary>
		public int Count { get { return innerItems.Count; } }

		/// <summary>Gets a value indicating whether the collection is read-only.</summary>
		public bool IsReadOnly { get { return true; } }

		bool ICollection<DateRange>.Remove(DateRange item) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		/// <summary>
		/// The date-based mutators of IDateRangeCollection are refused the same way as the
		/// ICollection ones.
		/// </summary>
		void IDateRangeCollection.Add(DateTime date) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		void IDateRangeCollection.AddRange(IEnumerable<DateTime> dates) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		void IDateRangeCollection.AddRange(IEnumerable<DateRange> range) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		/// <summary>Determines whether the entire collection contains a specific value.</summary>
		/// <param name="value">The object to locate in the collection.</param>
		/// <returns>True if <paramref name="value"/> is found in the collection; otherwise, false.</returns>
		public bool Contains(DateTime value) { return innerItems.Contains(value); }

		/// <summary>Gets all <see cref="DateTime"/> values represented by the ranges in the collection.</summary>
		public IEnumerable<DateTime> Days { get { return innerItems.Days; } }

		/// <summary>Determines the index of a specific value within the collection.</summary>
		/// <param name="value">The value to locate within the collection.</param>
		/// <returns>The index of <paramref name="value"/> within the collection.</returns>
		public int IndexOf(DateTime value) { return innerItems.IndexOf(value); }

		/// <summary>Determines the index of a specific range within the collection.</summary>
		/// <param name="range">The range to locate within the collection.</param>
		/// <returns>The index of <paramref name="range"/> within the collection.</returns>
		public int IndexOf(DateRange range) { return innerItems.IndexOf(range); }

		/// <summary>
		/// Removal by date, by index or by range always throws as well. Reads pass straight through
		/// to the wrapped collection.
		/// </summary>
		bool IDateRangeCollection.Remove(DateTime value) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		void IDateRangeCollection.RemoveAt(int index) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		bool IDateRangeCollection.RemoveRange(IEnumerable<DateTime> range) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		bool IDateRangeCollection.RemoveRange(IEnumerable<DateRange> range) { throw new NotSupportedException(ResourceStrings.oHi(38140)); }

		/// <summary>Gets the <see cref="DateRange"/> at a specific index within the collection.</summary>
		public DateRange this[int index] { get { return innerItems[index]; } }

		/// <summary>Returns an enumerator that iterates through the collection.</summary>
		/// <returns>An <see cref="IEnumerator{T}"/> structure for the object.</returns>
		public IEnumerator<DateRange> GetEnumerator() { return innerItems.GetEnumerator(); }

		/// <summary>Returns an enumerator that iterates through the collection.</summary>
		/// <returns>An <see cref="IEnumerator"/> structure for the object.</returns>
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		/// <summary>Returns a <see cref="String"/> that represents the current <see cref="Object"/>.</summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString() { return innerItems.ToString(); }
	}
}
