// Stand-in for the shared library's chrome enums, which this repository lacks: the theme resource kinds name them.
namespace QuaneniaSoftware.Windows.Controls.Primitives {

	/// <summary>Specifies the size of a bullet chrome relative to its element.</summary>
	public enum BulletChromeRelativeSize {
		Small,
		Medium,
		Large
	}
}
