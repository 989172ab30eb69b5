// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Holds the colours used to draw user interface elements.
	/// </summary>
	public class WindowsColorScheme {

		private static WindowsColorScheme windowsDefault;

		/// <summary>
		/// Gets the default scheme.
		/// </summary>
		public static WindowsColorScheme WindowsDefault {
			get {
				if (windowsDefault == null) {
					windowsDefault = new WindowsColorScheme();
					windowsDefault.BarButtonHotBackGradientBegin = Color.FromArgb(255, 250, 224);
					windowsDefault.BarButtonHotBackGradientMiddle = Color.FromArgb(255, 231, 162);
					windowsDefault.BarButtonHotBackGradientEnd = Color.FromArgb(255, 215, 120);
					windowsDefault.BarButtonHotBorder = Color.FromArgb(229, 195, 101);
				}
				return windowsDefault;
			}
		}

		/// <summary>Gets or sets the begin colour of a hot bar button background.</summary>
		public Color BarButtonHotBackGradientBegin { get; set; }

		/// <summary>Gets or sets the middle colour of a hot bar button background.</summary>
		public Color BarButtonHotBackGradientMiddle { get; set; }

		/// <summary>Gets or sets the end colour of a hot bar button background.</summary>
		public Color BarButtonHotBackGradientEnd { get; set; }

		/// <summary>Gets or sets the border colour of a hot bar button.</summary>
		public Color BarButtonHotBorder { get; set; }
	}
}
