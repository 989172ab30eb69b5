// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Views.Primitives;

	public class SwitchPanel : PanelBase {
		public static readonly DependencyProperty ActiveIndexProperty = DependencyProperty.Register("ActiveIndex", typeof(int), typeof(SwitchPanel), new FrameworkPropertyMetadata(0));
		public static readonly DependencyProperty ActivePanelProperty = DependencyProperty.Register("ActivePanel", typeof(Panel), typeof(SwitchPanel));
	}
}
