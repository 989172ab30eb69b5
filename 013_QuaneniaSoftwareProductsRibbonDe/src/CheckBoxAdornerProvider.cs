/*
 * Gives check boxes the same button-style support as plain buttons: a ControlBaseMoveTask for
 * moves and a ButtonBaseTaskPane, registered under "CheckBox Tasks".
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {

	using System.Windows.Controls.Primitives;
	using QuaneniaSoftware.Products.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Policies;

	internal class CheckBoxAdornerProvider : PrimarySelectionAdornerProviderBase {

		public CheckBoxAdornerProvider()
			: base("CheckBox Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new ControlBaseMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ButtonBaseTaskPane(this.Context, item);
		}
	}
}
