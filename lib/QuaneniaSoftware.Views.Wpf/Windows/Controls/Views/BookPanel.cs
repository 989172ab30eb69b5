// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Views.Primitives;

	/// <summary>
	/// A PanelBase whose book settings register as dependency properties on this owner when the
	/// type is first initialized. Book registers properties with the same names and defaults on its
	/// own type, so a value set on one does not reach the other.
	/// </summary>
	public class BookPanel : PanelBase {
		public static readonly DependencyProperty IsFirstPageFrontProperty = DependencyProperty.Register("IsFirstPageFront", typeof(bool), typeof(BookPanel), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(BookPanel), new FrameworkPropertyMetadata(Orientation.Horizontal));
		public static readonly DependencyProperty PageDepthProperty = DependencyProperty.Register("PageDepth", typeof(int), typeof(BookPanel), new FrameworkPropertyMetadata(1));
		/// <summary>
		/// PendingViewIndex has no metadata and defaults to 0, the same value SelectedViewIndex
		/// gets from its explicit metadata.
		/// </summary>
		public static readonly DependencyProperty PendingViewIndexProperty = DependencyProperty.Register("PendingViewIndex", typeof(int), typeof(BookPanel));
		public static readonly DependencyProperty SelectedViewIndexProperty = DependencyProperty.Register("SelectedViewIndex", typeof(int), typeof(BookPanel), new FrameworkPropertyMetadata(0));
	}
}
