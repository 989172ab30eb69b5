/*
 * Holds four theme names as string constants and checks whether a given string exactly matches one
 * of them.
 */
namespace QuaneniaSoftware.ThemeDesigner.Models {

	/// <summary>
	/// Represents known theme names.
	/// </summary>
	internal static class KnownThemeNames {

		public const string Aero            = "Aero";
		public const string OfficeBlack     = "OfficeBlack";
		public const string OfficeBlue      = "OfficeBlue";
		public const string OfficeSilver    = "OfficeSilver";


		public static bool IsValid(string themeName) {
			// String equality here is ordinal and case-sensitive, so "aero" or a null name gives
			// false.
			if ((themeName == KnownThemeNames.Aero) ||
				(themeName == KnownThemeNames.OfficeBlack) ||
				(themeName == KnownThemeNames.OfficeBlue) ||
				(themeName == KnownThemeNames.OfficeSilver)) {
				return true;
			}
			return false;
		}
	}
}
