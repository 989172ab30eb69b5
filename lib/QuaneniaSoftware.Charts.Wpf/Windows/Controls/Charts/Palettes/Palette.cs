// Stand-in for the charts library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Charts.Palettes {

	/// <summary>
	/// Represents a palette of colors that style selectors paint series and slices with.
	/// </summary>
	public class Palette {

		/// <summary>Initializes a new instance of the <see cref="Palette"/> class.</summary>
		public Palette() { }

		/// <summary>Initializes a new instance of the <see cref="Palette"/> class.</summary>
		/// <param name="kind">The built-in palette.</param>
		public Palette(PaletteKind kind) {
			this.Kind = kind;
		}

		/// <summary>Gets or sets the built-in palette.</summary>
		public PaletteKind Kind { get; set; }

		/// <summary>Returns the palette's name.</summary>
		public override string ToString() {
			return this.Kind.ToString();
		}
	}
}
