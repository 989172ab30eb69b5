/*
 * Supplies stack panel behaviour under "StackPanel Tasks". Moves use the same GroupChildMoveTask
 * as row panels and galleries, and the task pane is a StackPanelTaskPane built from the designer
 * context and the item.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;

	internal class StackPanelAdornerProvider : PrimarySelectionAdornerProviderBase {

		public StackPanelAdornerProvider()
			: base("StackPanel Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new GroupChildMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new StackPanelTaskPane(this.Context, item);
		}
	}
}
