using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;
using IW = QuaneniaSoftware.Windows;
using IWC = QuaneniaSoftware.Windows.Controls;
using IWD = QuaneniaSoftware.Windows.Data;
using IWM = QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>Provides the design-time behavior for a <see cref="IWC.Navigation.ZoomContentControl"/> control.</summary>
	internal class ZoomContentControlAdornerProvider : PrimarySelectionAdornerProviderBase {
		/// <summary>Creates the <see cref="TaskPane"/> for use in the design-time environment.</summary>
		/// <param name="item">The <see cref="ModelItem"/> for which the <see cref="TaskPane"/> is being created.</param>
		protected override TaskPane CreateTaskPane(ModelItem item) {
			// A new pane is built for the given item and wired to this provider's Context, so its
			// settings act on that ZoomContentControl.
			return new ZoomContentControlTaskPane(this.Context, item);
		}

		/// <summary>Initializes a new instance of the <see cref="ZoomContentControlAdornerProvider"/> class.</summary>
		public ZoomContentControlAdornerProvider() : base("ZoomContentControl Tasks") { }

	}
}
