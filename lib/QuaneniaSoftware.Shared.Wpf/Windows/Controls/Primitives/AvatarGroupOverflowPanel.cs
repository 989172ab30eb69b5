// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Primitives {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Documents;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Media.Animation;
	using System.Windows.Shapes;
	using QuaneniaSoftware.Windows.Controls;
	using QuaneniaSoftware.Windows.Media.Animation;

	/// <summary>
	/// Stand-in for the <c>AvatarGroupOverflowPanel</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class AvatarGroupOverflowPanel : Panel {
	}
}
