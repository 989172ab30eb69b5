/*
 * Supplies radio button behaviour under "RadioButton Tasks". It reuses the button pairing of a
 * ControlBaseMoveTask for moves and a ButtonBaseTaskPane for the task pane.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;

	internal class RadioButtonAdornerProvider : PrimarySelectionAdornerProviderBase {

		public RadioButtonAdornerProvider()
			: base("RadioButton Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new ControlBaseMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ButtonBaseTaskPane(this.Context, item);
		}
	}
}
