using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;
using IW = QuaneniaSoftware.Windows;
using IWC = QuaneniaSoftware.Windows.Controls;
using IWD = QuaneniaSoftware.Windows.Data;
using IWM = QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>Provides the design-time behavior for a <see cref="IWC.Navigation.ExplorerBar"/> control.</summary>
	internal class ExplorerBarAdornerProvider : PrimarySelectionAdornerProviderBase {
		/// <summary>Creates the <see cref="TaskPane"/> for use in the design-time environment.</summary>
		/// <param name="item">The <see cref="ModelItem"/> for which the <see cref="TaskPane"/> is being created.</param>
		protected override TaskPane CreateTaskPane(ModelItem item) {
			// The pane gets this provider's Context and the item being activated, so edits made in
			// it apply to that ExplorerBar's model.
			return new ExplorerBarTaskPane(this.Context, item);
		}

		/// <summary>Initializes a new instance of the <see cref="ExplorerBarAdornerProvider"/> class.</summary>
		public ExplorerBarAdornerProvider() : base("ExplorerBar Tasks") { }
	}
}
