// Stand-in for the grids library, which this repository lacks: only the members its callers use.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Grids {

	/// <summary>A <see cref="TreeListBox"/> with columns.</summary>
	public class TreeListView : TreeListBox {
		private readonly ObservableCollection<TreeListViewColumn> columns = new ObservableCollection<TreeListViewColumn>();

		/// <summary>Gets the columns.</summary>
		public ObservableCollection<TreeListViewColumn> Columns {
			get { return columns; }
		}
	}

	/// <summary>A column of a <see cref="TreeListView"/>.</summary>
	public class TreeListViewColumn : DependencyObject {
		/// <summary>Gets or sets the header content.</summary>
		public object Header { get; set; }
		/// <summary>Gets or sets the width.</summary>
		public GridLength Width { get; set; } = new GridLength(1, GridUnitType.Star);
		/// <summary>Gets or sets the minimum width.</summary>
		public double MinWidth { get; set; }
		/// <summary>Gets or sets the maximum width.</summary>
		public double MaxWidth { get; set; } = double.PositiveInfinity;
		/// <summary>Gets or sets the template of the column's cells.</summary>
		public DataTemplate CellTemplate { get; set; }
	}

	/// <summary>The header of a <see cref="TreeListViewColumn"/>.</summary>
	public class TreeListViewColumnHeader : ContentControl {}

	/// <summary>An item container of a <see cref="TreeListView"/>.</summary>
	public class TreeListViewItem : TreeListBoxItem {}

	/// <summary>A cell of a <see cref="TreeListViewItem"/>.</summary>
	public class TreeListViewItemCell : Control {}
}
