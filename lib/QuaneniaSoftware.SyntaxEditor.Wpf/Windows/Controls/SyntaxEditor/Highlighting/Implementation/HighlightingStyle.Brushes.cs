// Stand-in for the editor's highlighting style, which this repository lacks: the constructor that takes brushes (apart, so that UI-free tests can compile the rest).
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation {

	public partial class HighlightingStyle {

		/// <summary>A style with the colours of solid colour brushes.</summary>
		public HighlightingStyle(Brush foreground, Brush background) : this((foreground as SolidColorBrush)?.Color, (background as SolidColorBrush)?.Color) { }
	}
}
