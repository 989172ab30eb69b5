// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// An ItemsControl whose book settings register as dependency properties on first use of the
	/// type. BookPanel registers IsFirstPageFront, Orientation, PageDepth, PendingViewIndex and
	/// SelectedViewIndex with the same defaults on its own type, but the two registrations are
	/// separate and nothing here links their values.
	/// </summary>
	public class Book : ItemsControl {
		public static readonly DependencyProperty AnimationStateProperty = DependencyProperty.Register("AnimationState", typeof(object), typeof(Book));
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(Book), new FrameworkPropertyMetadata(new CornerRadius()));
		/// <summary>
		/// The default is built with Unit.Percentage(10), written with its full
		/// QuaneniaSoftware.Windows name.
		/// </summary>
		public static readonly DependencyProperty HotspotExtentProperty = DependencyProperty.Register("HotspotExtent", typeof(Unit), typeof(Book), new FrameworkPropertyMetadata(QuaneniaSoftware.Windows.Unit.Percentage(10)));
		public static readonly DependencyProperty IsFirstPageFrontProperty = DependencyProperty.Register("IsFirstPageFront", typeof(bool), typeof(Book), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(Book), new FrameworkPropertyMetadata(Orientation.Horizontal));
		public static readonly DependencyProperty PageDepthProperty = DependencyProperty.Register("PageDepth", typeof(int), typeof(Book), new FrameworkPropertyMetadata(1));
		/// <summary>
		/// PendingViewIndex and the selected front and back properties have no metadata, so the
		/// indexes default to 0 and the items to null. An index of 0 alone cannot tell an unset
		/// value from a set one.
		/// </summary>
		public static readonly DependencyProperty PendingViewIndexProperty = DependencyProperty.Register("PendingViewIndex", typeof(int), typeof(Book));
		public static readonly DependencyProperty SelectedBackIndexProperty = DependencyProperty.Register("SelectedBackIndex", typeof(int), typeof(Book));
		public static readonly DependencyProperty SelectedBackItemProperty = DependencyProperty.Register("SelectedBackItem", typeof(object), typeof(Book));
		public static readonly DependencyProperty SelectedFrontIndexProperty = DependencyProperty.Register("SelectedFrontIndex", typeof(int), typeof(Book));
		public static readonly DependencyProperty SelectedFrontItemProperty = DependencyProperty.Register("SelectedFrontItem", typeof(object), typeof(Book));
		public static readonly DependencyProperty SelectedViewIndexProperty = DependencyProperty.Register("SelectedViewIndex", typeof(int), typeof(Book), new FrameworkPropertyMetadata(0));
	}
}
