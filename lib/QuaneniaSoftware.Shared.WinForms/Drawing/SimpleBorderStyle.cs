// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Specifies the style of a <see cref="SimpleBorder"/>.
	/// </summary>
	public enum SimpleBorderStyle {
		/// <summary>A solid line whose corner pixels are left out.</summary>
		Solid,
		/// <summary>A solid line that includes the corners.</summary>
		SolidFlat
	}
}
