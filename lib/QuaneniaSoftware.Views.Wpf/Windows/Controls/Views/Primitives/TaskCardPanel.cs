// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views.Primitives {
	using System.Windows;
	using System.Windows.Controls;

	public class TaskCardPanel : PanelBase {
	}
}
