// Stand-in for the shell controls library, which this repository lacks: only the members its callers use.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Shell.Primitives {

	/// <summary>
	/// Shows a shell object's name, which can be edited in place.
	/// </summary>
	public class ShellEditableContentControl : ContentControl {

	}
}
