/*
 * Gives text boxes a ControlBaseMoveTask and the same ComboTextBoxTaskPane used by combo boxes,
 * registered under "TextBox Tasks".
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {

	using QuaneniaSoftware.Products.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	internal class TextBoxAdornerProvider : PrimarySelectionAdornerProviderBase {

		public TextBoxAdornerProvider()
			: base("TextBox Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new ControlBaseMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ComboTextBoxTaskPane(this.Context, item);
		}
	}
}
