// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Views.Primitives;

	public class MultiColumnPanel : PanelBase {
		public static readonly DependencyProperty CanRemoveEmptyColumnsProperty = DependencyProperty.Register("CanRemoveEmptyColumns", typeof(bool), typeof(MultiColumnPanel));
		public static readonly DependencyProperty ColumnMarginProperty = DependencyProperty.Register("ColumnMargin", typeof(double), typeof(MultiColumnPanel));
		public static readonly DependencyProperty ColumnMinWidthProperty = DependencyProperty.Register("ColumnMinWidth", typeof(double), typeof(MultiColumnPanel));
		public static readonly DependencyProperty MaxColumnCountProperty = DependencyProperty.Register("MaxColumnCount", typeof(int), typeof(MultiColumnPanel));
	}
}
