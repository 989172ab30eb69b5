namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.AlbumViewer;

using QuaneniaSoftware.SampleBrowser;

/// <summary>
/// Represents the main control for this sample (listed in the product data; its markup lists the albums).
/// </summary>
public partial class MainControl : ProductItemControl
{

	/// <summary>
	/// Initializes a new instance of the <see cref="MainControl"/> class.
	/// </summary>
	public MainControl()
	{
		InitializeComponent();
	}

}
