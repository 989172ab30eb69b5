// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Grids.Primitives {

	/// <summary>A combo box of font families.</summary>
	public class FontFamilyComboBox : ComboBox {}

	/// <summary>Lays out the content of a property grid item.</summary>
	public class PropertyGridItemContentPanel : Panel {}

	/// <summary>The base of the row panels of a tree list view.</summary>
	public class TreeListViewRowPanelBase : Panel {}

	/// <summary>Lays out the header cells of a tree list view.</summary>
	public class TreeListViewHeaderRowPanel : TreeListViewRowPanelBase {}

	/// <summary>Lays out the cells of a tree list view item.</summary>
	public class TreeListViewItemRowPanel : TreeListViewRowPanelBase {}

	/// <summary>Lays out the cells of a property grid item.</summary>
	public class PropertyGridItemRowPanel : TreeListViewItemRowPanel {}

	/// <summary>Shows the summary of the selected property.</summary>
	public class PropertyGridSummaryContentControl : ContentControl {}

	/// <summary>Expands and collapses a tree item.</summary>
	public class TreeItemExpansionToggleButton : ToggleButton {}

	/// <summary>Draws the tree lines of an item.</summary>
	public class TreeLineDecorator : Panel {}

	/// <summary>Resizes a tree list view column.</summary>
	public class TreeListViewColumnResizeGripper : Control {}
}
