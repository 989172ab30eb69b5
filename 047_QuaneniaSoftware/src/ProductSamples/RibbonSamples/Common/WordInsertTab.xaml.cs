namespace QuaneniaSoftware.ProductSamples.RibbonSamples.Common
{
	/// <summary>
	/// Represents the Word <b>Insert</b> <see cref="Tab"/>.
	/// </summary>
	public partial class WordInsertTab : QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="WordInsertTab"/> class.
		/// </summary>
		public WordInsertTab()
		{
			// The XAML part declares no children, so this tab starts empty.
			InitializeComponent();
		}

	}
}
