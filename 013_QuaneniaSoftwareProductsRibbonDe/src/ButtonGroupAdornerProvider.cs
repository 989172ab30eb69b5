/*
 * Supplies button group behaviour under "ButtonGroup Tasks". Moves go through a RestrictedMoveTask
 * configured with RowPanel, its "Children" property and horizontal orientation, and the task pane
 * is a ButtonGroupTaskPane.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

	internal class ButtonGroupAdornerProvider : PrimarySelectionAdornerProviderBase {

		public ButtonGroupAdornerProvider()
			: base("ButtonGroup Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			// The arguments name the RowPanel type, the "Children" collection property and
			// Orientation.Horizontal.
			return new RestrictedMoveTask(typeof(RowPanel), "Children", Orientation.Horizontal);
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ButtonGroupTaskPane(this.Context, item);
		}
	}
}
