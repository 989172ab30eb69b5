using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Wizard;
using Microsoft.Windows.Design.Interaction;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// Same add and navigate commands as the wizard menu, plus Remove Page. Every handler that
	/// needs the wizard returns early when GetWizardItem finds none.
	/// </summary>
	internal class WizardPageContextMenuProvider : PrimarySelectionContextMenuProvider {
		private MenuAction addBlankPageMenuAction = new MenuAction("Add New Blank Page");
		private MenuAction addExteriorPageMenuAction = new MenuAction("Add New Exterior Page");
		private MenuAction addInteriorPageMenuAction = new MenuAction("Add New Interior Page");
		private MenuAction firstPageMenuAction = new MenuAction("First Page");
		private MenuGroup goToPageMenuGroup = new MenuGroup("GoToPageMenu");
		private MenuGroup goToPageSubMenuGroup = new MenuGroup("GoToPageSubMenu", "Go To Page");
		private MenuAction lastPageMenuAction = new MenuAction("Last Page");
		private MenuGroup navigateToPageMenuGroup = new MenuGroup("NavigateToPageMenu");
		private MenuAction nextPageMenuAction = new MenuAction("Next Page");
		private MenuAction previousPageMenuAction = new MenuAction("Previous Page");
		private MenuAction removePageMenuAction = new MenuAction("Remove Page");

		/// <summary>
		/// Initializes a new instance of the <see cref="WizardPageContextMenuProvider"/> class.
		/// </summary>
		public WizardPageContextMenuProvider() {
			// Register event handlers...
			addBlankPageMenuAction.Execute += OnAddBlankPageMenuActionExecute;
			addExteriorPageMenuAction.Execute += OnAddExteriorPageMenuActionExecute;
			addInteriorPageMenuAction.Execute += OnAddInteriorPageMenuActionExecute;
			firstPageMenuAction.Execute += OnFirstPageMenuActionExecute;
			lastPageMenuAction.Execute += OnLastPageMenuActionExecute;
			nextPageMenuAction.Execute += OnNextPageMenuActionExecute;
			previousPageMenuAction.Execute += OnPreviousPageMenuActionExecute;
			removePageMenuAction.Execute += OnRemovePageMenuActionExecute;
			// The designer raises UpdateItemStatus before showing the menu, so navigation states
			// and the Go To Page list reflect the current pages.
			this.UpdateItemStatus += OnUpdateItemStatus;

			// Prepare menu items...
			goToPageSubMenuGroup.HasDropDown = true;

			// Populate Items collection...
			this.Items.Add(addExteriorPageMenuAction);
			this.Items.Add(addInteriorPageMenuAction);
			this.Items.Add(addBlankPageMenuAction);
			// Remove Page sits in the top section alongside the add commands. The navigation
			// groups follow it.
			this.Items.Add(removePageMenuAction);

			this.Items.Add(goToPageMenuGroup);
			goToPageMenuGroup.Items.Add(goToPageSubMenuGroup);
			
			this.Items.Add(navigateToPageMenuGroup);
			navigateToPageMenuGroup.Items.Add(firstPageMenuAction);
			navigateToPageMenuGroup.Items.Add(previousPageMenuAction);
			navigateToPageMenuGroup.Items.Add(nextPageMenuAction);
			navigateToPageMenuGroup.Items.Add(lastPageMenuAction);
		}

		/// <summary>
		/// Occurs when the add blank page menu action is executed.
		/// </summary>
		private void OnAddBlankPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			if (modelItem == null) return;
			WizardInteractionHelper.AddNewWizardPage(e.Context, modelItem, WizardPageType.Blank);
		}
		
		/// <summary>
		/// Occurs when the add exerior page menu action is executed.
		/// </summary>
		private void OnAddExteriorPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			if (modelItem == null) return;
			WizardInteractionHelper.AddNewWizardPage(e.Context, modelItem, WizardPageType.Exterior);
		}
		
		/// <summary>
		/// Occurs when the add interior page menu action is executed.
		/// </summary>
		private void OnAddInteriorPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			if (modelItem == null) return;
			WizardInteractionHelper.AddNewWizardPage(e.Context, modelItem, WizardPageType.Interior);
		}
		
		/// <summary>
		/// Occurs when the first page menu action is executed.
		/// </summary>
		private void OnFirstPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			if (modelItem == null) return;
			WizardInteractionHelper.SelectPage(e.Context, modelItem, 0, true);
		}

		/// <summary>
		/// Occurs when a go to page menu is executed.
		/// </summary>
		private void OnGoToPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			if (modelItem == null) return;
			// Tag must be a boxed int page index on a MenuActionExtended. Anything else makes the
			// cast throw.
			var newSelectedIndex = (int)((MenuActionExtended)sender).Tag;
			WizardInteractionHelper.SelectPage(e.Context, modelItem, newSelectedIndex, true);
		}

		/// <summary>
		/// Occurs when the last page menu action is executed.
		/// </summary>
		private void OnLastPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			if (modelItem == null) return;
			WizardInteractionHelper.SelectPage(e.Context, modelItem, WizardInteractionHelper.GetLastPageIndex(modelItem), true);
		}
		
		/// <summary>
		/// Occurs when the next page menu action is executed.
		/// </summary>
		private void OnNextPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			if (modelItem == null) return;
			// The index is not range-checked here. Next is disabled by OnUpdateItemStatus when
			// selectedIndex + 1 is not a valid page.
			WizardInteractionHelper.SelectPage(e.Context, modelItem, WizardInteractionHelper.GetSelectedIndex(modelItem) + 1, true);
		}
		
		/// <summary>
		/// Occurs when the previous page menu action is executed.
		/// </summary>
		private void OnPreviousPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			if (modelItem == null) return;
			WizardInteractionHelper.SelectPage(e.Context, modelItem, WizardInteractionHelper.GetSelectedIndex(modelItem) - 1, true);
		}

		/// <summary>
		/// Occurs when the remove page menu action is executed.
		/// </summary>
		private void OnRemovePageMenuActionExecute(object sender, MenuActionEventArgs e) {
			// This acts on the primary selection itself rather than on the item returned by
			// GetWizardItem. What is selected is what gets removed.
			WizardInteractionHelper.RemoveWizardPage(e.Context, e.Selection.PrimarySelection);
		}
		
		/// <summary>
		/// Occurs when the items' status should be updated.
		/// </summary>
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			// Without a wizard, the menu items keep their previous enabled state.
			if (modelItem == null) return;

			var selectedIndex = WizardInteractionHelper.GetSelectedIndex(modelItem);
			var lastPageIndex = WizardInteractionHelper.GetLastPageIndex(modelItem);

			// The sub-menu is rebuilt on every update so it tracks pages that were added or
			// removed since the menu last opened.
			WizardInteractionHelper.BuildGoToPageMenuGroup(modelItem, goToPageSubMenuGroup, OnGoToPageMenuActionExecute);
			
			// First is disabled when the first page is already selected.
			firstPageMenuAction.Enabled = WizardInteractionHelper.IsValidPageIndex(modelItem, 0) && selectedIndex > 0;
			previousPageMenuAction.Enabled = WizardInteractionHelper.IsValidPageIndex(modelItem, selectedIndex - 1);
			// With 3 pages and selectedIndex 2, index 3 is invalid, so Next is disabled.
			nextPageMenuAction.Enabled = WizardInteractionHelper.IsValidPageIndex(modelItem, selectedIndex + 1);
			// With 3 pages, lastPageIndex is 2. Last is enabled only for selectedIndex 0 or 1.
			lastPageMenuAction.Enabled = WizardInteractionHelper.IsValidPageIndex(modelItem, lastPageIndex) && selectedIndex < lastPageIndex;
		}

	}
}
