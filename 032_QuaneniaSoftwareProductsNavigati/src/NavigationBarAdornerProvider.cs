using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;
using IW = QuaneniaSoftware.Windows;
using IWC = QuaneniaSoftware.Windows.Controls;
using IWD = QuaneniaSoftware.Windows.Data;
using IWM = QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>Provides the design-time behavior for a <see cref="IWC.Navigation.NavigationBar"/> control.</summary>
	internal class NavigationBarAdornerProvider : PrimarySelectionAdornerProviderBase {
		/// <summary>Creates the <see cref="TaskPane"/> for use in the design-time environment.</summary>
		/// <param name="item">The <see cref="ModelItem"/> for which the <see cref="TaskPane"/> is being created.</param>
		protected override TaskPane CreateTaskPane(ModelItem item) {
			// The NavigationBar tasks pane is created for the item being adorned and shares this
			// provider's designer Context.
			return new NavigationBarTaskPane(this.Context, item);
		}

		/// <summary>Initializes a new instance of the <see cref="NavigationBarAdornerProvider"/> class.</summary>
		public NavigationBarAdornerProvider() : base("NavigationBar Tasks") { }
	}
}
