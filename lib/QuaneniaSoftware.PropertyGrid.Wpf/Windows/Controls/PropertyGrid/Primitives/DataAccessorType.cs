// Stand-in for the older property grid library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives {
	using System.Collections;

	/// <summary>
	/// The kinds of data a <see cref="PropertyGridDataAccessorItem"/> shows.
	/// </summary>
	public enum DataAccessorType {
		Category,
		Property,
	}

	/// <summary>
	/// A category of the properties a <see cref="PropertyGrid"/> lists.
	/// </summary>
	internal sealed class CategoryDataAccessor {

		public CategoryDataAccessor(string displayName, IList items) {
			this.DisplayName = displayName;
			this.Items = items;
		}

		public string DisplayName { get; private set; }

		public IList Items { get; private set; }
	}
}
