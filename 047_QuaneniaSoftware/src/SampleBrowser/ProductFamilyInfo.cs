namespace QuaneniaSoftware.SampleBrowser {
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Describes a product family and its items.
	/// </summary>
	public class ProductFamilyInfo {

		private List<ProductItemInfo> items = new List<ProductItemInfo>();

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductFamilyInfo"/> class.
		/// </summary>
		/// <param name="title">The title.</param>
		/// <param name="description">The description.</param>
		public ProductFamilyInfo(string title, string description) {
			this.Title = title;
			this.Description = description;
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		public string Description { get; private set; }

		/// <summary>
		/// Gets all items, grouped by category in their order of appearance.
		/// </summary>
		public IEnumerable<IGrouping<string, ProductItemInfo>> GroupedItems {
			get { return items.GroupBy(i => i.Category); }
		}

		/// <summary>
		/// Gets the sample items (not the documents), grouped by category in their order of appearance.
		/// </summary>
		public IEnumerable<IGrouping<string, ProductItemInfo>> GroupedSamples {
			get { return items.Where(i => i.IsSample).GroupBy(i => i.Category); }
		}

		/// <summary>
		/// Gets the items.
		/// </summary>
		public IList<ProductItemInfo> Items {
			get { return items; }
		}

		/// <summary>
		/// Gets the title.
		/// </summary>
		public string Title { get; private set; }
	}
}
