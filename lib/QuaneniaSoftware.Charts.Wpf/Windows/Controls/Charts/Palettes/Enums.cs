// Stand-in for the charts library, which this repository lacks: the palette enumerations its callers name.
namespace QuaneniaSoftware.Windows.Controls.Charts.Palettes {

	/// <summary>Specifies a built-in palette.</summary>
	public enum PaletteKind { Default, Office, Metro, Grayscale, Custom }

	/// <summary>Specifies how a color is picked from a palette.</summary>
	public enum ColorSelectionHint { Default, Light, Dark }

	/// <summary>Specifies which brush derived from a palette color paints a part of a series.</summary>
	public enum SeriesBrushKind { BarBrush, Stroke, Brush, LinearGradient, RadialGradient, Light, Dark, Transparent }
}
