/*
 * Builds an Led task pane for a selected model item, with a fixed title string handed to the base
 * provider.
 */
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design
{
	internal class LedAdornerProvider : PrimarySelectionAdornerProviderBase
	{
		public LedAdornerProvider()
			: base("Led Tasks")
		{ }

		protected override TaskPane CreateTaskPane(ModelItem item)
		{
			// Only the item is passed, without Context.
			return new LedTaskPane(item);
		}
	}
}
