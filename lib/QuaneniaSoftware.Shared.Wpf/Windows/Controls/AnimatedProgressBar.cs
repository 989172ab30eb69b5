// Stand-in for the shared animated progress bar, which this repository lacks: only the members its callers use; no animation.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// A progress bar that would animate its value changes.
	/// </summary>
	public class AnimatedProgressBar : ProgressBar {

		/// <summary>
		/// Identifies the <c>Orientation</c> dependency property (the one of <see cref="ProgressBar"/>).
		/// </summary>
		public static new readonly DependencyProperty OrientationProperty = ProgressBar.OrientationProperty.AddOwner(typeof(AnimatedProgressBar));
	}
}
