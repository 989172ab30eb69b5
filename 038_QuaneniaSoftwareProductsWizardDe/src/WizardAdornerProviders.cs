/*
 * Shows two page buttons beside a selected wizard and moves the wizard to the previous or next
 * page through WizardInteractionHelper. Activate looks up the wizard for the selected item and
 * collapses the buttons when there is none. Deactivate clears that reference, after which clicks
 * do nothing. The page subclass reuses all of this and only adds an item policy that decides which
 * selections activate it.
 */
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// Shows Back and Next buttons above the selected wizard's right edge; they move the designer between its pages.
	/// </summary>
	internal class WizardAdornerProvider : PrimarySelectionAdornerProvider {
		private readonly AdornerPanel adornerPanel = new AdornerPanel();
		private readonly Button backButton = new Button() { Content = "\u25C2", ToolTip = "Previous Page" };
		private readonly Button nextButton = new Button() { Content = "\u25B8", ToolTip = "Next Page" };
		private ModelItem wizardItem;

		public WizardAdornerProvider() {
			var buttons = new StackPanel() { Orientation = Orientation.Horizontal };
			buttons.Children.Add(backButton);
			buttons.Children.Add(nextButton);
			backButton.Click += (sender, e) => this.GoToPage(-1);
			nextButton.Click += (sender, e) => this.GoToPage(1);

			var placement = new AdornerPlacementCollection();
			placement.SizeRelativeToAdornerDesiredWidth(1, 0);
			placement.SizeRelativeToAdornerDesiredHeight(1, 0);
			// Take a 200-wide item and a 40×20 button strip. Then x = -40 + 200 = 160, so the
			// strip ends at the item's right edge, and y = -20 - 2 = -22, so it sits 2 units above
			// the item's top.
			placement.PositionRelativeToAdornerWidth(-1, 0);
			placement.PositionRelativeToContentWidth(1, 0);
			placement.PositionRelativeToAdornerHeight(-1, -2);
			AdornerPanel.SetPlacements(buttons, placement);
			adornerPanel.Children.Add(buttons);
			this.Adorners.Add(adornerPanel);
		}

		protected override void Activate(ModelItem item) {
			wizardItem = WizardInteractionHelper.GetWizardItem(item);
			adornerPanel.Visibility = (wizardItem != null ? Visibility.Visible : Visibility.Collapsed);
			base.Activate(item);
		}

		protected override void Deactivate() {
			wizardItem = null;
			base.Deactivate();
		}

		private void GoToPage(int offset) {
			if (wizardItem == null) return;
			// From index 2, Back asks for index 1 and Next for index 3. The sum is passed to
			// SelectPage without clamping.
			WizardInteractionHelper.SelectPage(this.Context, wizardItem, WizardInteractionHelper.GetSelectedIndex(wizardItem) + offset, false);
		}
	}

	/// <summary>
	/// The same page buttons on a wizard page, shown while the page or anything in it is selected.
	/// </summary>
	[UsesItemPolicy(typeof(SelectedWizardPagePolicy))]
	internal class WizardPageAdornerProvider : WizardAdornerProvider {
	}
}
