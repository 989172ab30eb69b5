using System.Windows;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Windows.Controls.Gauge;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// Implements a smart tag provider for a <see cref="LinearGauge"/> control.
	/// </summary>
	internal class LinearGaugeContextMenuProvider : PrimarySelectionContextMenuProvider {

		private MenuActionExtended addScaleMenuAction = new MenuActionExtended("Add Scale");

		/// <summary>
		/// Initializes a new instance of the <see cref="LinearGaugeContextMenuProvider"/> class.
		/// </summary>
		public LinearGaugeContextMenuProvider() : base() {
			addScaleMenuAction.Execute += OnAddScaleMenuActionExecute;

			Items.Add(addScaleMenuAction);
		}

		/// <summary>
		/// Occurs when the Add Scale menu action is executed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		private void OnAddScaleMenuActionExecute(object sender, MenuActionEventArgs e) {
			// The provider only offers its items for the primary selection, so this is the gauge
			// the menu was opened on.
			var control = e.Selection.PrimarySelection;
			// A linear gauge gets a LinearScale, appended at the end of "Scales" and then
			// selected.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "Scales", typeof(LinearScale), -1, true);
		}
	}
}
