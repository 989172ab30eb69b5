using System.Collections.Generic;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Provides helpers for collections.
	/// </summary>
	internal static class CollectionExtensions {

		/// <summary>
		/// Adds the items to the end of the collection, in order.
		/// </summary>
		public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items) {
			foreach (var item in items)
				collection.Add(item);
		}
	}
}
