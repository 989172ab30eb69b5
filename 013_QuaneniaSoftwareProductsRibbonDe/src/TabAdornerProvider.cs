/*
 * When a tab is adorned, its parent ribbon switches to that tab. While active, the provider
 * follows designer selection changes and updates the adorner panel's visibility through
 * UpdateAdornerPanelVisibility<Tab>. The subscription made in Activate is removed in Deactivate.
 * Moves use a TabMoveTask, the task pane is a TabTaskPane, and only selection and creation tools
 * are supported.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Policies;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

	[UsesItemPolicy(typeof(SelectedTabPolicy))]
	internal class TabAdornerProvider : PrimarySelectionAdornerProviderBase {

		public TabAdornerProvider()
			: base("Tab Tasks") {
		}

		/// <summary>
		/// Runs on every selection change while the provider is active and reapplies visibility for
		/// the new selection.
		/// </summary>
		private void OnSelectionChanged(Selection newSelection) {
			this.UpdateAdornerPanelVisibility<Tab>(newSelection);
		}
		
		protected override void Activate(ModelItem item) {
			base.Activate(item);

			// Subscribe to selection changes
			this.Context.Items.Subscribe<Selection>(OnSelectionChanged);

			// Adjust adorner visibility
			this.UpdateAdornerPanelVisibility<Tab>(this.Context.Items.GetValue<Selection>());

			// The tab is selected only if its view is a Tab and a parent ribbon is found;
			// otherwise nothing is selected.
			Tab tab = ModelHelper.GetView(item) as Tab;
			if (tab != null) {
				// Select the tab within its parent ribbon
				ModelItem ribbonItem = ModelHelper.FindParent<QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon>(item);
				if (ribbonItem != null)
					RibbonInteractionHelper.SelectTab(this.Context, ribbonItem, item, false);
			}
		}

		protected override MoveTask CreateMoveTask() {
			return new TabMoveTask();
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new TabTaskPane(this.Context, item);
		}

		/// <summary>
		/// Unsubscribes before base teardown. Without this, the provider would keep reacting to
		/// selection changes after deactivation.
		/// </summary>
		protected override void Deactivate() {
			this.Context.Items.Unsubscribe<Selection>(OnSelectionChanged);
			base.Deactivate();
		}

		/// <summary>
		/// Returns false for every tool other than SelectionTool and CreationTool or their
		/// subclasses.
		/// </summary>
		public override bool IsToolSupported(Tool tool) {
			return ((tool is SelectionTool) || (tool is CreationTool));
		}
	}
}
