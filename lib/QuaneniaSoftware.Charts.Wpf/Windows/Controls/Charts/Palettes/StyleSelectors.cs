// Stand-in for the charts library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Charts.Palettes {
	using System.Windows.Controls;

	/// <summary>
	/// Selects the styles of XY series from a <see cref="Palette"/>.
	/// </summary>
	public class SeriesPaletteStyleSelector : StyleSelector {

		/// <summary>Initializes a new instance of the <see cref="SeriesPaletteStyleSelector"/> class.</summary>
		public SeriesPaletteStyleSelector() : this(new Palette()) { }

		/// <summary>Initializes a new instance of the <see cref="SeriesPaletteStyleSelector"/> class.</summary>
		/// <param name="palette">The palette.</param>
		public SeriesPaletteStyleSelector(Palette palette) {
			this.Palette = palette;
			this.BarBrushKind = SeriesBrushKind.BarBrush;
			this.BarStrokeBrushKind = SeriesBrushKind.Stroke;
			this.BarStrokeThickness = 1;
		}

		/// <summary>Gets or sets the palette.</summary>
		public Palette Palette { get; set; }

		/// <summary>Gets or sets the brush that fills bars.</summary>
		public SeriesBrushKind BarBrushKind { get; set; }

		/// <summary>Gets or sets the brush that outlines bars.</summary>
		public SeriesBrushKind BarStrokeBrushKind { get; set; }

		/// <summary>Gets or sets the thickness of bar outlines.</summary>
		public double BarStrokeThickness { get; set; }

		/// <summary>Returns the palette's name.</summary>
		public override string ToString() {
			return (this.Palette != null ? this.Palette.ToString() : string.Empty);
		}
	}

	/// <summary>
	/// Selects the styles of pie slices from a <see cref="Palette"/>.
	/// </summary>
	public class PieSlicePaletteStyleSelector : PieSliceStyleSelector {

		/// <summary>Initializes a new instance of the <see cref="PieSlicePaletteStyleSelector"/> class.</summary>
		public PieSlicePaletteStyleSelector() : this(new Palette()) { }

		/// <summary>Initializes a new instance of the <see cref="PieSlicePaletteStyleSelector"/> class.</summary>
		/// <param name="palette">The palette.</param>
		public PieSlicePaletteStyleSelector(Palette palette) {
			this.Palette = palette;
		}

		/// <summary>Gets or sets the palette.</summary>
		public Palette Palette { get; set; }

		/// <summary>Returns the palette's name.</summary>
		public override string ToString() {
			return (this.Palette != null ? this.Palette.ToString() : string.Empty);
		}
	}
}
