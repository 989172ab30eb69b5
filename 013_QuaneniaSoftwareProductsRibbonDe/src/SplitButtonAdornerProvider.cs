/*
 * Gives split buttons the shared button setup under "SplitButton Tasks": a ControlBaseMoveTask for
 * moves and a ButtonBaseTaskPane.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using QuaneniaSoftware.Products.Windows.Design;
	using Microsoft.Windows.Design.Model;

	internal class SplitButtonAdornerProvider : PrimarySelectionAdornerProviderBase {

		public SplitButtonAdornerProvider()
			: base("SplitButton Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new ControlBaseMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ButtonBaseTaskPane(this.Context, item);
		}
	}
}
