using System.Windows;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Windows.Controls.Gauge;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// Implements a smart tag provider for a <see cref="CircularGauge"/> control.
	/// </summary>
	internal class CircularGaugeContextMenuProvider : PrimarySelectionContextMenuProvider {

		private MenuActionExtended addScaleMenuAction = new MenuActionExtended("Add Scale");

		/// <summary>
		/// Initializes a new instance of the <see cref="CircularGaugeContextMenuProvider"/> class.
		/// </summary>
		public CircularGaugeContextMenuProvider() : base() {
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
			// -1 appends the new scale after any existing ones, and true moves the selection to
			// it. "Scales" must match the gauge property name exactly.
			GaugeInteractionHelper.InsertNewControl(e.Context, control, "Scales", typeof(CircularScale), -1, true);
		}
	}
}
