/*
 * Supplies row panel behaviour under "RowPanel Tasks". Moves use a GroupChildMoveTask and the task
 * pane is a RowPanelTaskPane built from the designer context and the adorned item.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;

	internal class RowPanelAdornerProvider : PrimarySelectionAdornerProviderBase {

		public RowPanelAdornerProvider()
			: base("RowPanel Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new GroupChildMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new RowPanelTaskPane(this.Context, item);
		}
	}
}
