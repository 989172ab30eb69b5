/*
 * Gives the application menu a task pane: the constructor passes "ApplicationMenu Tasks" to the
 * base, and CreateTaskPane supplies an ApplicationMenuTaskPane built from the designer context and
 * the adorned item.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

	internal class ApplicationMenuAdornerProvider : PrimarySelectionAdornerProviderBase {

		public ApplicationMenuAdornerProvider()
			: base("ApplicationMenu Tasks") {
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ApplicationMenuTaskPane(this.Context, item);
		}
	}
}
