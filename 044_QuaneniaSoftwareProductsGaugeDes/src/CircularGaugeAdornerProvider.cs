/*
 * Builds a CircularGauge task pane for a selected model item and gives the base provider a fixed
 * title string.
 */
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design
{
	internal class CircularGaugeAdornerProvider : PrimarySelectionAdornerProviderBase
	{
		public CircularGaugeAdornerProvider()
			: base("CircularGauge Tasks")
		{ }

		protected override TaskPane CreateTaskPane(ModelItem item)
		{
			// The inherited Context is passed in along with the item.
			return new CircularGaugeTaskPane(Context, item);
		}
	}
}
