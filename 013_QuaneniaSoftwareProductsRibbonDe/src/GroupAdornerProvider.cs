/*
 * Supplies group behaviour under "Group Tasks". Moves use a GroupMoveTask, not the
 * ControlBaseMoveTask used by buttons, and the task pane is a GroupTaskPane built from the context
 * and item.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Policies;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

	internal class GroupAdornerProvider : PrimarySelectionAdornerProviderBase {

		public GroupAdornerProvider()
			: base("Group Tasks") {
		}

		protected override MoveTask CreateMoveTask() {
			return new GroupMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new GroupTaskPane(this.Context, item);
		}
	}
}
