// Stand-in for the Aero button chrome, which this repository lacks beside its Luna and Royale siblings: the type the designer (028) hides from the toolbox.
using System.ComponentModel;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Primitives
{
	/// <summary>
	/// Represents the Aero Look and Feel button chrome.
	/// </summary>
	[DesignTimeVisible(false)]
	public sealed class AeroButtonChrome : Decorator
	{
	}
}
