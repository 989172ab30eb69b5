using System.Windows;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Windows.Controls.Gauge;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// Implements a smart tag provider for a <see cref="LinearScale"/> control.
	/// </summary>
	internal class LinearScaleContextMenuProvider : PrimarySelectionContextMenuProvider {

		private MenuActionExtended addTickSetMenuAction = new MenuActionExtended("Add Tick Set");

		/// <summary>
		/// Initializes a new instance of the <see cref="LinearScaleContextMenuProvider"/> class.
		/// </summary>
		public LinearScaleContextMenuProvider() : base() {
			addTickSetMenuAction.Execute += OnAddTickSetMenuActionExecute;

			Items.Add(addTickSetMenuAction);
		}

		/// <summary>
		/// Occurs when the Add Tick Set menu action is executed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		private void OnAddTickSetMenuActionExecute(object sender, MenuActionEventArgs e) {
			// The provider only offers its items for the primary selection, so this is the scale
			// the menu was opened on.
			var control = e.Selection.PrimarySelection;
			// "TickSets" must match the scale property name exactly. The new LinearTickSet is
			// appended and then selected.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "TickSets", typeof(LinearTickSet), -1, true);
		}
	}
}
