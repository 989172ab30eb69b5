using System;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Wizard;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// Parent adapter for pages, effective only when they are owned by the type returned from
	/// GetOwnerType.
	/// </summary>
	internal class WizardPageParentAdapter : ContentControlParentAdapter<WizardPage> {
		/// <summary>
		/// Returns a value indicating if the adapter represents an item that is selected.
		/// </summary>
		/// <param name="item">A <see cref="ModelItem"/> that might be an owner of the element.</param>
		/// <returns>
		/// True if the adapter represents an item that is selected; otherwise, false.
		/// </returns>
		protected override bool GetIsSelected(ModelItem item) {
			if (item != null) {
				WizardService wizardService = WizardService.FromContext(item.Context);
				if (wizardService != null) {
					// For whatever reason, we can't do a simple == on the ModelItems, so we get the views and compare those...
					var pageView = ModelHelper.GetView(item) as WizardPage;
					var selectedPageView = ModelHelper.GetView(wizardService.SelectedPage) as WizardPage;
					// The views are compared by reference. If neither item has a WizardPage view,
					// both are null and the page counts as selected.
					return (pageView == selectedPageView);
				}
			}
			// Used when there is no item or the context holds no WizardService.
			return base.GetIsSelected(item);
		}

		/// <summary>
		/// Returns the <see cref="Type"/> which must own the page represented by the adapter in order for the adapter to work.
		/// </summary>
		/// <returns>
		/// A <see cref="Type"/> which must own the page represented by the adapter in order for the adapter to work.
		/// </returns>
		protected override Type GetOwnerType() {
			// Fully qualified because, inside QuaneniaSoftware.Products.Wizard.Design, a bare
			// Wizard resolves to the QuaneniaSoftware.Products.Wizard namespace.
			return typeof(QuaneniaSoftware.Windows.Controls.Wizard.Wizard);
		}
	}
}
