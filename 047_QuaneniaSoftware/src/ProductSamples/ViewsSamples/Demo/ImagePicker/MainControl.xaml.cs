/*
 * Binds the product-name and product-logo list boxes to the same ProductFamilies collection taken
 * from the ProductData resource; if that resource is missing or of another type, both lists stay
 * unbound.
 */
namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.ImagePicker;

using System.Windows.Controls;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.SampleBrowser;

public partial class MainControl : ProductItemControl
{

	/// <summary>
	/// Initializes a new instance of the <see cref="MainControl"/> class.
	/// </summary>
	public MainControl()
	{

		InitializeComponent();

		var productData = this.TryFindResource("ProductData") as ProductData;
		if (productData != null)
		{
			productNameListBox.ItemsSource = productData.ProductFamilies;
			productLogoListBox.ItemsSource = productNameListBox.ItemsSource;
		}
		
	}

}
