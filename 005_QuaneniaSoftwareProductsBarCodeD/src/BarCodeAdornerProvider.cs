namespace QuaneniaSoftware.Products.BarCode.Design {
	using Microsoft.Windows.Design.Interaction;

	/// <summary>
	/// The adorner provider of a selected bar code. What it drew is not known: it adds no adorners.
	/// </summary>
	internal class BarCodeAdornerProvider : PrimarySelectionAdornerProvider { }
}
