namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.RepairShopScheduling;

using QuaneniaSoftware.SampleBrowser;

/// <summary>
/// Shows an employee's cards: services and scheduled downtime, each with the template the card template selector picks.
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
