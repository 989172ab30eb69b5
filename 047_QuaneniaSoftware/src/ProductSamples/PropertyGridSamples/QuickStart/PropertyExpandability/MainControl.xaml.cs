namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.QuickStart.PropertyExpandability
{
	/// <summary>
	/// Represents the main UI control for the sample (listed in the product data; its grid shows a <see cref="BaseObject"/>).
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

			propGrid.SelectedObject = new SampleObject { Name = "Sample" };
		}

		/// <summary>
		/// Represents the object the grid shows: a <see cref="BaseObject"/> whose default name is <c>null</c>.
		/// </summary>
		private class SampleObject : BaseObject
		{
			protected override void ResetName()
			{
				Name = null;
			}

			protected override bool ShouldSerializeName()
			{
				return (Name != null);
			}
		}
	}
}
