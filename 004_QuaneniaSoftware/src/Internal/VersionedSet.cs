namespace QuaneniaSoftware.Internal {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;

	/// <summary>
	/// Represents a set of items that tracks a version so that changes made during enumeration are detected.
	/// </summary>
	/// <typeparam name="T">The type of item in the set.</typeparam>
	internal partial class VersionedSet<T> : ICollection<T>, ICollection {

		/// <summary>
		/// The dictionary is used only for its keys, and every value is null. Membership follows
		/// the comparer given at construction.
		/// </summary>
		private Dictionary<T, object> items;
		private int version;

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionedSet{T}"/> class with the default comparer.
		/// </summary>
		public VersionedSet()
			: this(EqualityComparer<T>.Default) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionedSet{T}"/> class.
		/// </summary>
		/// <param name="comparer">The comparer used to compare items.</param>
		public VersionedSet(IEqualityComparer<T> comparer) {
			if (comparer == null)
				throw new ArgumentNullException(ResourceStrings.GetString(25552));

			this.items = new Dictionary<T, object>(comparer);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionedSet{T}"/> class.
		/// </summary>
		/// <param name="collection">The items to add.</param>
		public VersionedSet(IEnumerable<T> collection)
			: this() {
			this.AddRange(collection);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionedSet{T}"/> class.
		/// </summary>
		/// <param name="initialValues">The items to add.</param>
		public VersionedSet(params T[] initialValues)
			: this() {
			this.AddRange(initialValues);
		}

		/// <summary>
		/// Adds an item to the set.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public void Add(T item) {
			// The version is raised before the change, even when the item is already present or
			// the dictionary rejects the key. Any call to Add therefore invalidates running
			// enumerations.
			version++;
			// Assigning through the indexer lets a duplicate replace the existing entry instead of
			// throwing. Count stays the same.
			items[item] = null;
		}

		/// <summary>
		/// Removes all items from the set.
		/// </summary>
		public void Clear() {
			version++;
			items.Clear();
		}

		/// <summary>
		/// Returns whether the set contains the specified item.
		/// </summary>
		/// <param name="item">The item to locate.</param>
		/// <returns><c>true</c> if the item is in the set; otherwise, <c>false</c>.</returns>
		public bool Contains(T item) {
			return items.ContainsKey(item);
		}

		/// <summary>
		/// Copies the items to an array.
		/// </summary>
		/// <param name="array">The destination array.</param>
		/// <param name="arrayIndex">The index in the array at which copying begins.</param>
		public void CopyTo(T[] array, int arrayIndex) {
			items.Keys.CopyTo(array, arrayIndex);
		}

		/// <summary>
		/// Gets the number of items in the set.
		/// </summary>
		/// <value>The number of items in the set.</value>
		public int Count {
			get { return items.Count; }
		}

		/// <summary>
		/// Gets whether the set is read-only.
		/// </summary>
		/// <value>Always <c>false</c>.</value>
		public bool IsReadOnly {
			get { return false; }
		}

		/// <summary>
		/// Removes an item from the set.
		/// </summary>
		/// <param name="item">The item to remove.</param>
		/// <returns><c>true</c> if the item was removed; otherwise, <c>false</c>.</returns>
		public bool Remove(T item) {
			// The version rises even when the item is absent and nothing is removed.
			version++;
			return items.Remove(item);
		}

		void ICollection.CopyTo(Array array, int index) {
			((ICollection)items.Keys).CopyTo(array, index);
		}

		int ICollection.Count {
			get { return this.Count; }
		}

		bool ICollection.IsSynchronized {
			get { return false; }
		}

		object ICollection.SyncRoot {
			get { return this; }
		}

		/// <summary>
		/// Returns an enumerator that iterates through the set.
		/// </summary>
		/// <returns>An enumerator for the set.</returns>
		/// <exception cref="InvalidOperationException">The set was modified during enumeration.</exception>
		public IEnumerator<T> GetEnumerator() {
			if (items.Count > 0) {
				// This is an iterator, so the version is captured on the first MoveNext, not when
				// GetEnumerator is called. An empty set never captures it and yields nothing.
				int enumerationVersion = version;
				foreach (KeyValuePair<T, object> pair in items) {
					yield return pair.Key;
					// The check runs when the caller resumes after receiving an item. A change
					// made inside a foreach body throws on the next step, including after the last
					// item.
					if (enumerationVersion != version)
						throw new InvalidOperationException(ResourceStrings.GetString(46046));
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		/// <summary>
		/// Adds a range of items to the set.
		/// </summary>
		/// <param name="collection">The items to add.</param>
		public void AddRange(IEnumerable<T> collection) {
			if (collection != null) {
				foreach (T item in collection)
					this.Add(item);
			}
		}

		/// <summary>
		/// Determines whether the specified object is a set containing the same items.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		/// <returns><c>true</c> if the sets contain the same items; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj) {
			if (obj == null)
				throw new ArgumentNullException(nameof(obj));

			VersionedSet<T> other = obj as VersionedSet<T>;
			if ((other == null) || (this.Count != other.Count))
				return false;

			foreach (T item in this) {
				if (!other.Contains(item))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Returns a hash code built from the items in the set.
		/// </summary>
		/// <returns>A hash code.</returns>
		public override int GetHashCode() {
			int hashCode = 0;
			foreach (T item in this)
				hashCode ^= item.GetHashCode();
			return hashCode;
		}

		/// <summary>
		/// Returns a new set with the items that are in both this set and the specified items.
		/// </summary>
		/// <param name="collection">The items to intersect with.</param>
		/// <returns>The resulting set.</returns>
		public VersionedSet<T> Intersect(IEnumerable<T> collection) {
			VersionedSet<T> result = new VersionedSet<T>();
			// Unlike AddRange, this method and the next few enumerate collection directly, so a
			// null collection throws here.
			foreach (T item in collection) {
				if (this.Contains(item))
					result.Add(item);
			}
			return result;
		}

		/// <summary>
		/// Returns a new set with the items of this set and the specified items.
		/// </summary>
		/// <param name="collection">The items to combine with.</param>
		/// <returns>The resulting set.</returns>
		public VersionedSet<T> Union(IEnumerable<T> collection) {
			// The cast selects the constructor that takes an IEnumerable<T>, so the copy starts
			// with this set's items.
			VersionedSet<T> result = new VersionedSet<T>((IEnumerable<T>)this);
			result.AddRange(collection);
			return result;
		}

		/// <summary>
		/// Returns whether the set contains all of the specified items.
		/// </summary>
		/// <param name="collection">The items to locate.</param>
		/// <returns><c>true</c> if every item is in the set; otherwise, <c>false</c>.</returns>
		public bool ContainsAll(IEnumerable<T> collection) {
			foreach (T item in collection) {
				if (!this.Contains(item))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Removes a range of items from the set.
		/// </summary>
		/// <param name="collection">The items to remove.</param>
		/// <returns><c>true</c> if any item was removed; otherwise, <c>false</c>.</returns>
		public bool RemoveRange(IEnumerable<T> collection) {
			bool removed = false;
			foreach (T item in collection)
				removed |= this.Remove(item);
			return removed;
		}

		/// <summary>
		/// Returns a string that represents the set.
		/// </summary>
		/// <returns>A string that represents the set.</returns>
		public override string ToString() {
			return this.ToStringWithLimit(-1);
		}

		/// <summary>
		/// Returns a string that represents the set, listing at most the specified number of items.
		/// </summary>
		/// <param name="limit">The maximum number of items to list, or <c>-1</c> for no limit.</param>
		/// <returns>A string that represents the set.</returns>
		public string ToStringWithLimit(int limit) {
			StringBuilder builder = new StringBuilder();
			builder.Append(ResourceStrings.GetString(25572));
			bool isFirst = true;
			foreach (T item in this) {
				// With a limit of 2, the first two items are listed; at the third, the counter
				// reaches 0, the marker string is appended and listing stops. With exactly 2
				// items, no marker is added.
				if ((limit != -1) && (limit-- == 0)) {
					builder.Append(ResourceStrings.GetString(25578));
					break;
				}

				if (isFirst)
					isFirst = false;
				else
					builder.Append(ResourceStrings.GetString(25590));
				builder.Append(item);
			}
			builder.Append(ResourceStrings.GetString(25596));
			return builder.ToString();
		}
	}
}
