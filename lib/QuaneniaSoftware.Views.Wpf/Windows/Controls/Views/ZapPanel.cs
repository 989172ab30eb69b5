// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Views.Primitives;

	public class ZapPanel : PanelBase {
		public static readonly DependencyProperty FocalIndexProperty = DependencyProperty.Register("FocalIndex", typeof(int), typeof(ZapPanel), new FrameworkPropertyMetadata(-1));
		public static readonly DependencyProperty AreChildrenWrappedProperty = DependencyProperty.Register("AreChildrenWrapped", typeof(bool), typeof(ZapPanel), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty IsFocalIndexAutoBoundProperty = DependencyProperty.Register("IsFocalIndexAutoBound", typeof(bool), typeof(ZapPanel), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(ZapPanel), new FrameworkPropertyMetadata(Orientation.Vertical));
	}
}
