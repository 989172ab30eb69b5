/*
 * Supplies combo box behaviour: a ControlBaseMoveTask for moves and a ComboTextBoxTaskPane under
 * "ComboBox Tasks". The text box provider uses the same task pane.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {

	using QuaneniaSoftware.Products.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	internal class ComboBoxAdornerProvider : PrimarySelectionAdornerProviderBase {

		public ComboBoxAdornerProvider()
			: base("ComboBox Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new ControlBaseMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ComboTextBoxTaskPane(this.Context, item);
		}
	}
}
