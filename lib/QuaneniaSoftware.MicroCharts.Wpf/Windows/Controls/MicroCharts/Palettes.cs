// Stand-in for the micro charts library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.MicroCharts {
	using System.Windows.Controls;

	/// <summary>Represents a palette of colors that micro series are painted with.</summary>
	public class MicroPalette {

		/// <summary>Gets or sets the built-in palette.</summary>
		public MicroPaletteKind Kind { get; set; }
	}

	/// <summary>Selects the styles of micro series.</summary>
	public class MicroSeriesStyleSelector : StyleSelector { }

	/// <summary>Selects the styles of micro series from a <see cref="MicroPalette"/>.</summary>
	public class MicroSeriesPaletteStyleSelector : MicroSeriesStyleSelector {

		/// <summary>Gets or sets the palette.</summary>
		public MicroPalette Palette { get; set; }
	}
}
