// Stand-in for the shared library's data filtering, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data.Filtering {

	/// <summary>
	/// Specifies whether a data filter keeps an item.
	/// </summary>
	public enum DataFilterResult {
		/// <summary>The item is included.</summary>
		Include,
		/// <summary>The item is excluded.</summary>
		Exclude
	}
}
