// Stand-in for the hidden string tables (ResourceStrings, PreinternedStringTable), whose data this repository lacks: placeholders built from the key, never the real text.
namespace QuaneniaSoftware {
	using System.Globalization;

	/// <summary>
	/// Stand-in for the hidden string table, whose data this repository lacks: every string is a placeholder built from its key,
	/// never the real text.
	/// </summary>
	internal static class ResourceStrings {

		public static string GetString(int key) {
			return "s" + key.ToString(CultureInfo.InvariantCulture);
		}

		public static string GetString(string key, CultureInfo culture) {
			return "s" + key;
		}

		public static string oHi(int key) {
			return GetString(key);
		}
	}
}

namespace QuaneniaSoftware {
	using System.Globalization;

	internal static partial class Utility {

		/// <summary>
		/// Stand-in for the hidden pre-interned string table: returns a placeholder built from the index, never the real text.
		/// </summary>
		internal sealed class PreinternedStringTable {
			public static readonly PreinternedStringTable Instance = new PreinternedStringTable();

			public string this[int index] {
				get { return "s" + index.ToString(CultureInfo.InvariantCulture); }
			}
		}
	}
}
