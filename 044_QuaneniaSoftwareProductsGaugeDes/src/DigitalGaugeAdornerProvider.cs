/*
 * Builds a DigitalGauge task pane for a selected model item and gives the base provider a fixed
 * title string.
 */
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design
{
	internal class DigitalGaugeAdornerProvider : PrimarySelectionAdornerProviderBase
	{
		public DigitalGaugeAdornerProvider()
			: base("DigitalGauge Tasks")
		{ }

		protected override TaskPane CreateTaskPane(ModelItem item)
		{
			// Only the model item is passed here, not the inherited Context.
			return new DigitalGaugeTaskPane(item);
		}
	}
}
