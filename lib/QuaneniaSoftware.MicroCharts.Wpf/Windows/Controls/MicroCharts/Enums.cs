// Stand-in for the micro charts library, which this repository lacks: the enumerations its callers name.
namespace QuaneniaSoftware.Windows.Controls.MicroCharts {

	/// <summary>Specifies how the points of a micro line or area series are joined.</summary>
	public enum MicroXYSeriesLineKind { Straight, Step, Curved }

	/// <summary>Specifies how micro series are stacked.</summary>
	public enum MicroXYSeriesStackKind { None, Normal, Normal100 }

	/// <summary>Specifies a built-in micro chart palette.</summary>
	public enum MicroPaletteKind { Default, Office, Metro, Grayscale, Custom }
}
