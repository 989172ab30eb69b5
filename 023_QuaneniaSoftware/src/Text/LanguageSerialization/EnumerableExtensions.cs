using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Provides extensions for the Enumerable class.
	/// </summary>
	public static class EnumerableExtensions
	{
		/// <summary>
		/// Returns a value indicating whether the specified collection contains a keyed object with the specified key.
		/// </summary>
		/// <param name="collection">The collection to check.</param>
		/// <param name="key">The keyed object key.</param>
		/// <returns>
		/// <see langword="true"/> if the collection contains the specified keyed object; otherwise, <see langword="false"/>.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="collection"/> is <see langword="null"/>.
		/// </exception>
		public static bool ContainsKeyedObject(this IEnumerable collection, string key) {
			if (collection == null)
				throw new ArgumentNullException("collection");

			foreach (object entry in collection) {
				// Entries that don't implement IKeyedObject, null entries included, are skipped
				// without throwing.
				var item = entry as QuaneniaSoftware.Text.Utility.IKeyedObject;
				// Compares with ordinal, case-sensitive string equality. A null key matches an
				// item whose Key is null.
				if ((item != null) && (item.Key == key))
					return true;
			}
			// An empty collection, or one with no match, gives false.
			return false;
		}
	}
}
