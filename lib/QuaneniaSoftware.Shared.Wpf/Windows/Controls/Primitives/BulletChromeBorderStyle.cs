// Stand-in for the shared library's chrome enums, which this repository lacks: the theme resource kinds name them.
namespace QuaneniaSoftware.Windows.Controls.Primitives {

	/// <summary>Specifies the border style of a bullet chrome.</summary>
	public enum BulletChromeBorderStyle {
		None,
		Solid
	}
}
