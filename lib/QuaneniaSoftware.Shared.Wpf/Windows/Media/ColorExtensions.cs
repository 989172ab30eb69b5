// Stand-in for the shared library's colour helpers, which this repository lacks: only the members their callers use.
using System.Globalization;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Media {

	/// <summary>Extension methods of <see cref="Color"/>.</summary>
	public static class ColorExtensions {

		/// <summary>The colour as an HTML colour: #RRGGBB, or #AARRGGBB when it is not opaque.</summary>
		public static string ToWebColor(this Color color) {
			return color.A == 255
				? string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B)
				: string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", color.A, color.R, color.G, color.B);
		}
	}
}
