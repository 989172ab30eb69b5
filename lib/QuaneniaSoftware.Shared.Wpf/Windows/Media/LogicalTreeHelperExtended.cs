// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Media {
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Provides helper methods for the logical tree.
	/// </summary>
	public static class LogicalTreeHelperExtended {

		/// <summary>
		/// Returns an enumerator over the items of several sources in turn: each is an <see cref="IEnumerator"/>, an
		/// <see cref="IEnumerable"/> or a single item; <see langword="null"/> sources are skipped.
		/// </summary>
		public static IEnumerator Merge(object[] sources) {
			List<object> items = new List<object>();
			if (sources != null) {
				foreach (object source in sources) {
					IEnumerator enumerator = (source as IEnumerator) ?? ((source is IEnumerable) ? ((IEnumerable)source).GetEnumerator() : null);
					if (enumerator != null) {
						while (enumerator.MoveNext())
							items.Add(enumerator.Current);
					}
					else if (source != null)
						items.Add(source);
				}
			}
			return items.GetEnumerator();
		}
	}
}
