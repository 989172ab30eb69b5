using System;
using System.Collections.Generic;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Sorts enum values by name alphabetically.
	/// </summary>
	public class EnumValueNameSortComparer : IComparer<Enum> {
		
		/// <summary>
		/// The single instance.
		/// </summary>
		private static readonly EnumValueNameSortComparer _Instance = new EnumValueNameSortComparer();
	
		/// <summary>
		/// Gets the single instance.
		/// </summary>
		public static EnumValueNameSortComparer Instance {
			get { return _Instance; }
		}

		/// <summary>
		/// Compares items based on name alphabetically.
		/// </summary>
		/// <param name="x">The first item.</param>
		/// <param name="y">The second item.</param>
		/// <returns>
		/// A signed number indicating the relative values of the two items.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison", MessageId = "System.String.Compare(System.String,System.String,System.StringComparison)")]
		public int Compare(Enum x, Enum y) {
			// A null on either side compares equal to any value, including a non-null one.
			if ((x != null) && (y != null)) {
				// GetName returns null for a value with no named member, such as a combination of
				// flags. String.Compare orders null before any name.
				var xName = System.Enum.GetName(x.GetType(), x);
				var yName = System.Enum.GetName(y.GetType(), y);
				// Invariant culture gives the same order on every machine, but it is linguistic
				// rather than ordinal.
				return String.Compare(xName, yName, StringComparison.InvariantCulture);
			}

			return 0;
		}

	}
}
