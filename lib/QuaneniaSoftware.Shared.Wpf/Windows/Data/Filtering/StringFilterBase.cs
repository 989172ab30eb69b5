// Stand-in for the shared library's data filtering, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data.Filtering {
	using System;

	/// <summary>
	/// The base of data filters that match items by a string value.
	/// </summary>
	public abstract class StringFilterBase {

		/// <summary>Gets or sets the result for an item that the filter matches.</summary>
		public DataFilterResult IncludedFilterResult { get; set; } = DataFilterResult.Include;

		/// <summary>Gets or sets the string value to filter by.</summary>
		public string Value { get; set; }

		/// <summary>Returns whether the filter keeps an item.</summary>
		public abstract DataFilterResult Filter(object item, object context);

		/// <summary>
		/// Returns whether a string contains the search string, ignoring case; an empty search string matches every string.
		/// </summary>
		protected bool FilterByString(string value, string searchString) {
			if (string.IsNullOrEmpty(searchString))
				return true;
			return (value != null) && (value.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) != -1);
		}
	}
}
