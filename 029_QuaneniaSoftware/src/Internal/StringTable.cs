// Stand-in for the hidden string table, whose text this repository does not hold: every id gives a placeholder built from the id.
namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Returns "s" + id for every id. Names, descriptions, resource names and messages that the code
    /// reads from here are therefore placeholders, unique per id but not the real text.
    /// </summary>
    internal static class StringTable
    {
        public static string GetString(int id)
        {
            return "s" + id;
        }

        /// <summary>Reads the same id space as <see cref="GetString"/>.</summary>
        public static string jMZ(int id)
        {
            return GetString(id);
        }
    }
}
