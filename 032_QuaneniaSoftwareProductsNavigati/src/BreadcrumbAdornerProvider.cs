using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;
using IW = QuaneniaSoftware.Windows;
using IWC = QuaneniaSoftware.Windows.Controls;
using IWD = QuaneniaSoftware.Windows.Data;
using IWM = QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>Provides the design-time behavior for a <see cref="IWC.Navigation.Breadcrumb"/> control.</summary>
	internal class BreadcrumbAdornerProvider : PrimarySelectionAdornerProviderBase {
		/// <summary>Creates the <see cref="TaskPane"/> for use in the design-time environment.</summary>
		/// <param name="item">The <see cref="ModelItem"/> for which the <see cref="TaskPane"/> is being created.</param>
		protected override TaskPane CreateTaskPane(ModelItem item) {
			// Each call builds a new pane tied to the given item and to this provider's Context,
			// so the pane edits that item through the same designer services.
			return new BreadcrumbTaskPane(this.Context, item);
		}

		/// <summary>Initializes a new instance of the <see cref="BreadcrumbAdornerProvider"/> class.</summary>
		public BreadcrumbAdornerProvider() : base("Breadcrumb Tasks") { }
	}
}
