using QuaneniaSoftware.Windows.Controls.Wizard;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Interaction;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// Context menu for the primary selection with commands to add pages and to move between them.
	/// Items appear in the order they are added below.
	/// </summary>
	internal class WizardContextMenuProvider : PrimarySelectionContextMenuProvider {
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

		/// <summary>
		/// Initializes a new instance of the <see cref="WizardContextMenuProvider"/> class.
		/// </summary>
		public WizardContextMenuProvider() {
			// Register event handlers...
			addBlankPageMenuAction.Execute += OnAddBlankPageMenuActionExecute;
			addExteriorPageMenuAction.Execute += OnAddExteriorPageMenuActionExecute;
			addInteriorPageMenuAction.Execute += OnAddInteriorPageMenuActionExecute;
			firstPageMenuAction.Execute += OnFirstPageMenuActionExecute;
			lastPageMenuAction.Execute += OnLastPageMenuActionExecute;
			nextPageMenuAction.Execute += OnNextPageMenuActionExecute;
			previousPageMenuAction.Execute += OnPreviousPageMenuActionExecute;
			// The designer raises UpdateItemStatus before the menu is shown, so enabled states and
			// the Go To Page list are refreshed each time the menu opens.
			this.UpdateItemStatus += OnUpdateItemStatus;

			// Prepare menu items...
			goToPageSubMenuGroup.HasDropDown = true;

			// Populate Items collection...
			this.Items.Add(addExteriorPageMenuAction);
			this.Items.Add(addInteriorPageMenuAction);
			this.Items.Add(addBlankPageMenuAction);

			// This group only wraps the drop-down sub-menu. The sub-menu's entries are filled in
			// by OnUpdateItemStatus, not here.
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
			WizardInteractionHelper.AddNewWizardPage(e.Context, modelItem, WizardPageType.Blank);
		}
		
		/// <summary>
		/// Occurs when the add exerior page menu action is executed.
		/// </summary>
		private void OnAddExteriorPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			WizardInteractionHelper.AddNewWizardPage(e.Context, modelItem, WizardPageType.Exterior);
		}
		
		/// <summary>
		/// Occurs when the add interior page menu action is executed.
		/// </summary>
		private void OnAddInteriorPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			WizardInteractionHelper.AddNewWizardPage(e.Context, modelItem, WizardPageType.Interior);
		}
		
		/// <summary>
		/// Occurs when the first page menu action is executed.
		/// </summary>
		private void OnFirstPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			WizardInteractionHelper.SelectPage(e.Context, modelItem, 0, false);
		}

		/// <summary>
		/// Occurs when a go to page menu is executed.
		/// </summary>
		private void OnGoToPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			// The cast requires sender to be a MenuActionExtended whose Tag holds a boxed int page
			// index. Any other type throws InvalidCastException, and a null Tag throws
			// NullReferenceException.
			var newSelectedIndex = (int)((MenuActionExtended)sender).Tag;
			WizardInteractionHelper.SelectPage(e.Context, modelItem, newSelectedIndex, false);
		}

		/// <summary>
		/// Occurs when the last page menu action is executed.
		/// </summary>
		private void OnLastPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			WizardInteractionHelper.SelectPage(e.Context, modelItem, WizardInteractionHelper.GetLastPageIndex(modelItem), false);
		}
		
		/// <summary>
		/// Occurs when the next page menu action is executed.
		/// </summary>
		private void OnNextPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			// The target index is not checked here. It relies on OnUpdateItemStatus having
			// disabled Next when there is no following page.
			WizardInteractionHelper.SelectPage(e.Context, modelItem, WizardInteractionHelper.GetSelectedIndex(modelItem) + 1, false);
		}
		
		/// <summary>
		/// Occurs when the previous page menu action is executed.
		/// </summary>
		private void OnPreviousPageMenuActionExecute(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			WizardInteractionHelper.SelectPage(e.Context, modelItem, WizardInteractionHelper.GetSelectedIndex(modelItem) - 1, false);
		}

		/// <summary>
		/// Occurs when the items' status should be updated.
		/// </summary>
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			var modelItem = WizardInteractionHelper.GetWizardItem(e);
			// With no wizard found, the items keep whatever enabled state they last had.
			if (modelItem == null) return;

			var selectedIndex = WizardInteractionHelper.GetSelectedIndex(modelItem);
			var lastPageIndex = WizardInteractionHelper.GetLastPageIndex(modelItem);

			// The sub-menu is rebuilt on every status update so it always matches the current
			// pages. Each entry routes to OnGoToPageMenuActionExecute.
			WizardInteractionHelper.BuildGoToPageMenuGroup(modelItem, goToPageSubMenuGroup, OnGoToPageMenuActionExecute);
			
			// First is disabled when page 0 is already selected. For example, selectedIndex 0
			// gives false.
			firstPageMenuAction.Enabled = WizardInteractionHelper.IsValidPageIndex(modelItem, 0) && selectedIndex > 0;
			previousPageMenuAction.Enabled = WizardInteractionHelper.IsValidPageIndex(modelItem, selectedIndex - 1);
			// With 3 pages and selectedIndex 2, index 3 is invalid, so Next is disabled. Previous
			// works the same way at index 0.
			nextPageMenuAction.Enabled = WizardInteractionHelper.IsValidPageIndex(modelItem, selectedIndex + 1);
			// With 3 pages, lastPageIndex is 2. Last is enabled only while selectedIndex is 0 or
			// 1.
			lastPageMenuAction.Enabled = WizardInteractionHelper.IsValidPageIndex(modelItem, lastPageIndex) && selectedIndex < lastPageIndex;
		}
	}
}
