using System.Windows;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Windows.Controls.Gauge;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// Implements a smart tag provider for a <see cref="CircularScale"/> control.
	/// </summary>
	internal class CircularScaleContextMenuProvider : PrimarySelectionContextMenuProvider {

		private MenuActionExtended addTickSetMenuAction = new MenuActionExtended("Add Tick Set");

		/// <summary>
		/// Initializes a new instance of the <see cref="CircularScaleContextMenuProvider"/> class.
		/// </summary>
		public CircularScaleContextMenuProvider() : base() {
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
			// "TickSets" is looked up by name on the scale, so renaming that property breaks this
			// action. -1 appends at the end, and true selects the new tick set.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "TickSets", typeof(CircularTickSet), -1, true);
		}
	}
}
