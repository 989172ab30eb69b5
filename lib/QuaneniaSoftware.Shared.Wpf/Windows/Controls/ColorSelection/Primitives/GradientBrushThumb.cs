// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.ColorSelection.Primitives {
	using System.Windows;
	using System.Windows.Controls.Primitives;

	/// <summary>
	/// Stand-in for the <c>GradientBrushThumb</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class GradientBrushThumb : Thumb {
	}
}
