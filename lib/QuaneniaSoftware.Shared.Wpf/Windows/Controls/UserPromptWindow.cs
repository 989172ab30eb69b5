// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;

	/// <summary>
	/// Stand-in for the <c>UserPromptWindow</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class UserPromptWindow : Window {
	}
}
