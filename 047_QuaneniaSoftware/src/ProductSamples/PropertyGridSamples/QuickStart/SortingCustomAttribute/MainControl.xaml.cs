using System.ComponentModel;

namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.QuickStart.SortingCustomAttribute
{
	/// <summary>
	/// Represents the main UI control for the sample (listed in the product data; its grid shows an object whose class
	/// carries <see cref="CategorySortOrderAttribute"/>s; the property grid stand-in has no custom sort mode, so it sorts
	/// categories by name).
	/// </summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl
	{
		/// <summary>
		/// Initializes a new instance of the <c>MainControl</c> class.
		/// </summary>
		public MainControl()
		{
			// Required to initialize variables
			InitializeComponent();

			propGrid.SelectedObject = new SampleObject();
		}

		/// <summary>
		/// Represents the object the grid shows, ranking category B ahead of category A.
		/// </summary>
		[CategorySortOrder("B", 1)]
		[CategorySortOrder("A", 2)]
		private class SampleObject
		{
			[Category("A")]
			public string First { get; set; } = "First";

			[Category("B")]
			public string Second { get; set; } = "Second";
		}
	}
}
