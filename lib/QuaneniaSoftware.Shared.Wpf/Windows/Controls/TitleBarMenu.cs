// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Stand-in for the <c>TitleBarMenu</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class TitleBarMenu : Menu {

		/// <summary>Identifies the <see cref="IsInTitleBar"/> dependency property.</summary>
		public static readonly DependencyProperty IsInTitleBarProperty = DependencyProperty.Register("IsInTitleBar", typeof(bool), typeof(TitleBarMenu));

		/// <summary>Whether the control is in a title bar.</summary>
		public bool IsInTitleBar {
			get { return (bool)this.GetValue(IsInTitleBarProperty); }
			set { this.SetValue(IsInTitleBarProperty, value); }
		}
	}
}
