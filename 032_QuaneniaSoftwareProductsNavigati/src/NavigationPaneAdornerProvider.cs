using System;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;
using IW = QuaneniaSoftware.Windows;
using IWC = QuaneniaSoftware.Windows.Controls;
using IWD = QuaneniaSoftware.Windows.Data;
using IWM = QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Products.Navigation.Design {

	/// <summary>Provides the design-time behavior for a <see cref="IWC.Navigation.NavigationPane"/> control.</summary>
	[UsesItemPolicy(typeof(SelectedNavigationPanePolicy))]
	internal class NavigationPaneAdornerProvider : PrimarySelectionAdornerProviderBase {
		/// <summary>Occurs when the selection changes.</summary>
		private void OnSelectionChanged(Selection newSelection) {
			this.UpdateAdornerPanelVisibility<QuaneniaSoftware.Windows.Controls.Navigation.NavigationPane>(newSelection);
		}

		/// <summary>Activates the adorner provider for the specified <see cref="ModelItem"/>.</summary>
		/// <param name="item">The <see cref="ModelItem"/> for which the adorner provider is active.</param>
		protected override void Activate(ModelItem item) {
			base.Activate(item);

			// Update the adorner panel visibility whenever the selection changes
			this.Context.Items.Subscribe<Selection>(this.OnSelectionChanged);
			// Applies visibility once for the selection current at activation, rather than waiting
			// for the next selection change.
			this.UpdateAdornerPanelVisibility<QuaneniaSoftware.Windows.Controls.Navigation.NavigationPane>(this.Context.Items.GetValue<Selection>());

			// Always select the associated navigation item
			IWC.Navigation.NavigationPane view = (item.GetView() as IWC.Navigation.NavigationPane);
			if (view != null) {
				IWC.Navigation.NavigationBar parentNavigationBar = view.NavigationBar;
				// Only a pane that is actually in its bar's Items is selected, so SelectedItem is
				// never set to something outside the collection.
				if ((parentNavigationBar != null) && (parentNavigationBar.Items.Contains(view))) parentNavigationBar.SelectedItem = view;
			}
		}

		/// <summary>Creates the <see cref="TaskPane"/> for use in the design-time environment.</summary>
		/// <param name="item">The <see cref="ModelItem"/> for which the <see cref="TaskPane"/> is being created.</param>
		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new NavigationPaneTaskPane(this.Context, item);
		}

		/// <summary>Deactivates the adorner provider, clearing any variables used.</summary>
		protected override void Deactivate() {
			// Each activation adds a subscription, so it must be removed here; otherwise selection
			// changes would keep reaching a deactivated provider.
			this.Context.Items.Unsubscribe<Selection>(this.OnSelectionChanged);
			base.Deactivate();
		}

		/// <summary>Returns a value indicating if the specified <see cref="Tool"/> is supported by the adorner provider.</summary>
		/// <param name="tool">The <see cref="Tool"/> to examine.</param>
		/// <returns>
		///   <c>true</c> if the <paramref name="tool"/> is supported; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsToolSupported(Tool tool) {
			// The adorner shows only while selecting or creating; every other tool gets none.
			return ((tool is SelectionTool) || (tool is CreationTool));
		}

		/// <summary>Initializes a new instance of the <see cref="NavigationPaneAdornerProvider"/> class.</summary>
		public NavigationPaneAdornerProvider() : base("NavigationPane Tasks") { }
	}
}
