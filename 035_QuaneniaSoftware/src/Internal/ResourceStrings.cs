// Stand-in for the hidden string table of the content providers, whose text this repository does not hold: every id gives a placeholder built from the id.
namespace QuaneniaSoftware.Internal {

	/// <summary>Returns "s" + id for every id; the HTML fragments read from here are placeholders, not the real text.</summary>
	internal static class ResourceStrings {
		public static string rti(int id) {
			return "s" + id;
		}
	}
}
