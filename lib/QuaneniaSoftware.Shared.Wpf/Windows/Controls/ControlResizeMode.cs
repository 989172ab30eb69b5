// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>The directions in which a control (such as a popup) can be resized.</summary>
	public enum ControlResizeMode {
		/// <summary>Not resizable.</summary>
		None,
		/// <summary>Resizable horizontally.</summary>
		Horizontal,
		/// <summary>Resizable vertically.</summary>
		Vertical,
		/// <summary>Resizable in both directions.</summary>
		Both
	}
}
