namespace QuaneniaSoftware.ProductSamples.RibbonSamples.Common
{
	/// <summary>
	/// Represents a <see cref="RichTextBox"/> <see cref="MiniToolBar"/>.
	/// </summary>
	public partial class RichTextBoxMiniToolBar : QuaneniaSoftware.Windows.Controls.Ribbon.Controls.MiniToolBar
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="RichTextBoxMiniToolBar"/> class.
		/// </summary>
		public RichTextBoxMiniToolBar()
		{
			// The XAML part declares no items, so the toolbar starts empty.
			InitializeComponent();
		}

	}
}
