/*
 * Gives a Backstage tab its task pane under "BackstageTab Tasks". Unlike its sibling providers, it
 * builds BackstageTabTaskPane from the model item alone, without the designer context.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

	internal class BackstageTabAdornerProvider : PrimarySelectionAdornerProviderBase {

		public BackstageTabAdornerProvider()
			: base("BackstageTab Tasks") {
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new BackstageTabTaskPane(item);
		}
	}
}
