// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// A decorator that draws a drop shadow behind its child (no rendering in this stand-in).
	/// </summary>
	public class DropShadowChrome : Decorator {}
}
