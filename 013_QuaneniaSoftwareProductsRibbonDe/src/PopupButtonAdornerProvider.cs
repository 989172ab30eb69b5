/*
 * Gives popup buttons the shared button setup under "PopupButton Tasks": a ControlBaseMoveTask for
 * moves and a ButtonBaseTaskPane for the task pane.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {

	using QuaneniaSoftware.Products.Windows.Design;
	using Microsoft.Windows.Design.Model;

	internal class PopupButtonAdornerProvider : PrimarySelectionAdornerProviderBase {

		public PopupButtonAdornerProvider()
			: base("PopupButton Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new ControlBaseMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ButtonBaseTaskPane(this.Context, item);
		}
	}
}
