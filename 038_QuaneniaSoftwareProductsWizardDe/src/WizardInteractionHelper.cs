using System;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Wizard;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Wizard.Design {
	/// <summary>
	/// The design-time wizard operations the menus and adorners share: finding the wizard, adding, removing and showing pages.
	/// </summary>
	internal static class WizardInteractionHelper {
		/// <summary>
		/// Adds a new page of the given type at the end of the wizard and shows it.
		/// </summary>
		internal static void AddNewWizardPage(EditingContext context, ModelItem wizardItem, WizardPageType pageType) {
			if (wizardItem == null) return;
			ModelItem pageItem = ModelFactory.CreateItem(context, typeof(WizardPage));
			new WizardPageDefaultInitializer().InitializeDefaults(pageItem, context);
			pageItem.Properties[WizardPage.PageTypeProperty.Name].SetValue(pageType);
			ModelItemCollection pages = GetPages(wizardItem);
			pages.Add(pageItem);
			SelectPage(context, wizardItem, pages.Count - 1, true);
		}

		/// <summary>
		/// Rebuilds a menu group with one checkable action per page (its caption, or its number); the action's Tag is the page index.
		/// </summary>
		internal static void BuildGoToPageMenuGroup(ModelItem wizardItem, MenuGroup menuGroup, EventHandler<MenuActionEventArgs> executeHandler) {
			if (menuGroup == null) throw new ArgumentNullException("menuGroup");
			menuGroup.Items.Clear();
			if (wizardItem == null) return;
			ModelItemCollection pages = GetPages(wizardItem);
			int selectedIndex = GetSelectedIndex(wizardItem);
			for (int index = 0; index < pages.Count; index++) {
				var caption = pages[index].Properties[WizardPage.CaptionProperty.Name].ComputedValue as string;
				var menuAction = new MenuActionExtended(String.IsNullOrEmpty(caption) ? "Page " + (index + 1) : caption);
				menuAction.Tag = index;
				menuAction.Checkable = true;
				menuAction.Checked = (index == selectedIndex);
				menuAction.Execute += executeHandler;
				menuGroup.Items.Add(menuAction);
			}
		}

		/// <summary>Returns the index of the last page, or -1 when there is none.</summary>
		internal static int GetLastPageIndex(ModelItem wizardItem) {
			return (wizardItem != null ? GetPages(wizardItem).Count - 1 : -1);
		}

		/// <summary>
		/// Returns the index of the page the wizard shows in the designer: the tracked page, else the wizard's own selection.
		/// </summary>
		internal static int GetSelectedIndex(ModelItem wizardItem) {
			if (wizardItem == null) return -1;
			WizardService service = WizardService.FromContext(wizardItem.Context);
			if ((service != null) && (service.ActiveWizard == wizardItem) && (service.SelectedPage != null)) {
				int index = GetPages(wizardItem).IndexOf(service.SelectedPage);
				if (index >= 0) return index;
			}
			var wizard = ModelHelper.GetView(wizardItem) as QuaneniaSoftware.Windows.Controls.Wizard.Wizard;
			return (wizard != null ? wizard.SelectedIndex : -1);
		}

		/// <summary>
		/// Returns the wizard of a menu's selection: the selection itself, or its nearest wizard ancestor.
		/// </summary>
		internal static ModelItem GetWizardItem(MenuActionEventArgs e) {
			if (e == null) throw new ArgumentNullException("e");
			return GetWizardItem(e.Selection.PrimarySelection);
		}

		/// <summary>Returns the item itself when it is a wizard, else its nearest wizard ancestor.</summary>
		internal static ModelItem GetWizardItem(ModelItem item) {
			if ((item == null) || typeof(QuaneniaSoftware.Windows.Controls.Wizard.Wizard).IsAssignableFrom(item.ItemType)) return item;
			return ModelHelper.FindParent<QuaneniaSoftware.Windows.Controls.Wizard.Wizard>(item);
		}

		/// <summary>Returns whether the index names a page of the wizard.</summary>
		internal static bool IsValidPageIndex(ModelItem wizardItem, int index) {
			return (wizardItem != null) && (index >= 0) && (index < GetPages(wizardItem).Count);
		}

		/// <summary>
		/// Removes a page from its wizard; the neighbouring page is shown and selected, or the wizard when no page is left.
		/// </summary>
		internal static void RemoveWizardPage(EditingContext context, ModelItem pageItem) {
			ModelItem wizardItem = GetWizardItem(pageItem);
			if ((pageItem == null) || (wizardItem == null) || (wizardItem == pageItem)) return;
			ModelItemCollection pages = GetPages(wizardItem);
			int index = pages.IndexOf(pageItem);
			if (index < 0) return;
			pages.RemoveAt(index);
			if (pages.Count > 0) SelectPage(context, wizardItem, Math.Min(index, pages.Count - 1), true);
			else SelectionOperations.SelectOnly(context, wizardItem);
		}

		/// <summary>
		/// Shows the page at the index in the designer; with <paramref name="selectPageItem"/> the page also becomes the selection.
		/// </summary>
		internal static void SelectPage(EditingContext context, ModelItem wizardItem, int index, bool selectPageItem) {
			if (!IsValidPageIndex(wizardItem, index)) return;
			ModelItem pageItem = GetPages(wizardItem)[index];
			WizardService service = WizardService.FromContext(context);
			if (service != null) service.SelectedPage = pageItem;
			if (selectPageItem) SelectionOperations.SelectOnly(context, pageItem);
		}

		private static ModelItemCollection GetPages(ModelItem wizardItem) {
			return wizardItem.Properties["Items"].Collection;
		}
	}
}
