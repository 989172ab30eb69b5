// Stand-in for the shell controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Shell {

	/// <summary>
	/// Specifies the item layout mode of a <see cref="ShellListView"/>; each mode has its own item template.
	/// </summary>
	public enum ShellListViewLayoutMode {
		Details,
		ExtraLargeIcons,
		LargeIcons,
		List,
		MediumIcons,
		SmallIcons,
	}
}
