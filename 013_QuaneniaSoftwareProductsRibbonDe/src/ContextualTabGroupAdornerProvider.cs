/*
 * Makes sure a selected contextual tab group has one of its own tabs showing in the ribbon. On
 * activation, if the ribbon's selected tab is missing or belongs elsewhere, the group's first tab
 * is selected. The task pane comes from ContextualTabGroupTaskPane.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

	internal class ContextualTabGroupAdornerProvider : PrimarySelectionAdornerProviderBase {

		public ContextualTabGroupAdornerProvider()
			: base("ContextualTabGroup Tasks") {
		}

		/// <summary>
		/// Rejects a null item before calling the base class. Every later step is skipped quietly
		/// when the view, the parent ribbon or the tabs are missing.
		/// </summary>
		protected override void Activate(ModelItem item) {
			if (item == null)
				throw new ArgumentNullException("item");
			base.Activate(item);
			ContextualTabGroup contextualTabGroup = ModelHelper.GetView(item) as ContextualTabGroup;
			if (contextualTabGroup != null) {
				// An empty group has no tab to show, so nothing is selected.
				if (contextualTabGroup.Items.Count > 0) {
					ModelItem ribbonItem = ModelHelper.FindParent<QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon>(item);
					if (ribbonItem != null) {
						ModelProperty tabItems = item.Properties["Items"];
						// The model's "Items" collection must also be non-empty, because its first
						// entry is the tab that gets selected.
						if (null != tabItems && tabItems.IsCollection && tabItems.Collection.Count > 0) {
							Tab selectedTab = ModelHelper.GetView(RibbonInteractionHelper.GetSelectedTab(ribbonItem)) as Tab;
							// If the ribbon already shows one of this group's tabs, the selection
							// is left alone instead of jumping back to the first tab.
							if ((null == selectedTab) || (!contextualTabGroup.Items.Contains(selectedTab))) {
								ModelItem firstTabItem = item.Properties["Items"].Collection[0];
								if (firstTabItem != null)
									RibbonInteractionHelper.SelectTab(this.Context, ribbonItem, firstTabItem, false);
							}
						}
					}
				}
			}
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new ContextualTabGroupTaskPane(this.Context, item);
		}
	}
}
