// Stand-in for 023's hidden string table, which this repository lacks: each string is a placeholder built from its key, never the real text.
namespace QuaneniaSoftware.Internal
{
	internal static class StringTable
	{
		/// <summary>
		/// Returns the placeholder of the string with the specified key: unique and never empty.
		/// </summary>
		internal static string Q2n(int key) => "s" + key;

		/// <summary>
		/// Returns the placeholder of the string with the specified key: unique and never empty.
		/// </summary>
		internal static string GetString(int key) => "s" + key;
	}
}
