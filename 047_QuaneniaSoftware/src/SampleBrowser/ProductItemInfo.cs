namespace QuaneniaSoftware.SampleBrowser {

	/// <summary>
	/// Describes a product item: a sample or a document, shown by its control.
	/// </summary>
	public class ProductItemInfo {

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductItemInfo"/> class.
		/// </summary>
		public ProductItemInfo(ProductFamilyInfo family, string category, string title, string controlTypeName, string blurbText, bool isSample) {
			this.Family = family;
			this.Category = category;
			this.Title = title;
			this.ControlTypeName = controlTypeName;
			this.BlurbText = blurbText;
			this.IsSample = isSample;
		}

		/// <summary>
		/// Gets the blurb text shown before the title (such as "NEW"), or <c>null</c>.
		/// </summary>
		public string BlurbText { get; private set; }

		/// <summary>
		/// Gets the category the item is grouped under.
		/// </summary>
		public string Category { get; private set; }

		/// <summary>
		/// Gets the full name of the control type that shows the item.
		/// </summary>
		public string ControlTypeName { get; private set; }

		/// <summary>
		/// Gets the product family.
		/// </summary>
		public ProductFamilyInfo Family { get; private set; }

		/// <summary>
		/// Gets whether the item is a sample (<c>false</c> for a document).
		/// </summary>
		public bool IsSample { get; private set; }

		/// <summary>
		/// Gets the title.
		/// </summary>
		public string Title { get; private set; }
	}
}
