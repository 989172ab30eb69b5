/*
 * Supplies button move and task-pane behaviour: a ControlBaseMoveTask for moves and a
 * ButtonBaseTaskPane for "Button Tasks". The check box, radio button, popup button and split
 * button providers use the same pair.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {

	using QuaneniaSoftware.Products.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	internal class ButtonAdornerProvider : PrimarySelectionAdornerProviderBase {

		public ButtonAdornerProvider()
			: base("Button Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new ControlBaseMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ButtonBaseTaskPane(this.Context, item);
		}
	}
}
