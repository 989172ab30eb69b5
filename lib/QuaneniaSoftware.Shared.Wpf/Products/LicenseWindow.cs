// Stand-in for the shared product library, which this repository lacks: only the members its callers use (the type, which the designer hides from the toolbox).
namespace QuaneniaSoftware.Products {
	using System.Windows;

	/// <summary>
	/// The window that shows licensing information.
	/// </summary>
	public class LicenseWindow : Window {
	}
}
