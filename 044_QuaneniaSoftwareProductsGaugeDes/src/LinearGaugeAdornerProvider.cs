/*
 * Builds a LinearGauge task pane for a selected model item and gives the base provider a fixed
 * title string.
 */
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design
{
	internal class LinearGaugeAdornerProvider : PrimarySelectionAdornerProviderBase
	{
		public LinearGaugeAdornerProvider()
			: base("LinearGauge Tasks")
		{ }

		protected override TaskPane CreateTaskPane(ModelItem item)
		{
			// The inherited Context is passed in along with the item.
			return new LinearGaugeTaskPane(Context, item);
		}
	}
}
