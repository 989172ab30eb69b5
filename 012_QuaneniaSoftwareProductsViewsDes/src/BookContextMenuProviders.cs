/*
 * Context menus for a book and its pages. The book menu appends a page and steps to the previous
 * or next one. The page menu inserts a page before or after the selected one, or removes it.
 * Moving to a page means selecting it, and BookService follows the selection so the book shows
 * that page.
 */
using System;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Views;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Views.Design {
	/// <summary>
	/// Context menu of a book: add a page and move between pages.
	/// </summary>
	internal class BookContextMenuProvider : PrimarySelectionContextMenuProvider {
		private MenuAction addPageMenuAction = new MenuAction("Add New Page");
		private MenuAction nextPageMenuAction = new MenuAction("Next Page");
		private MenuAction previousPageMenuAction = new MenuAction("Previous Page");

		public BookContextMenuProvider() {
			// Index -1 makes AddNewPage append the page at the end.
			addPageMenuAction.Execute += (sender, e) => AddNewPage(e.Context, GetBookItem(e), -1);
			// With no tracked page the index is -1, so Next selects page 0 and Previous asks for
			// -2, which SelectPage ignores.
			nextPageMenuAction.Execute += (sender, e) => SelectPage(e.Context, GetBookItem(e), GetSelectedPageIndex(e) + 1);
			previousPageMenuAction.Execute += (sender, e) => SelectPage(e.Context, GetBookItem(e), GetSelectedPageIndex(e) - 1);
			this.UpdateItemStatus += this.OnUpdateItemStatus;

			this.Items.Add(addPageMenuAction);
			var navigateMenuGroup = new MenuGroup("NavigateToPageMenu");
			navigateMenuGroup.Items.Add(previousPageMenuAction);
			navigateMenuGroup.Items.Add(nextPageMenuAction);
			this.Items.Add(navigateMenuGroup);
		}

		/// <summary>
		/// With 3 pages and page 2 shown, Previous is enabled (2 &gt; 0) and Next is disabled (3
		/// &lt; 3 fails). With index -1, Next is enabled only if the book has a page.
		/// </summary>
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			ModelItem bookItem = GetBookItem(e);
			// Without a book, the actions keep whatever state they last had.
			if (bookItem == null) return;
			int pageIndex = GetSelectedPageIndex(e);
			int pageCount = bookItem.Properties["Items"].Collection.Count;
			previousPageMenuAction.Enabled = (pageIndex > 0);
			nextPageMenuAction.Enabled = (pageIndex + 1 < pageCount);
		}

		/// <summary>Returns the book of the selection (the selection itself or its nearest book ancestor).</summary>
		internal static ModelItem GetBookItem(MenuActionEventArgs e) {
			ModelItem item = e.Selection.PrimarySelection;
			// A null selection, or a Book itself, is returned as is; otherwise the nearest Book
			// ancestor is returned, which may be null.
			if ((item == null) || typeof(Book).IsAssignableFrom(item.ItemType)) return item;
			return ModelHelper.FindParent<Book>(item);
		}

		/// <summary>Returns the index of the page the book shows in the designer, or -1.</summary>
		private static int GetSelectedPageIndex(MenuActionEventArgs e) {
			ModelItem bookItem = GetBookItem(e);
			BookService service = BookService.FromContext(e.Context);
			// Indexes come only from the book the service tracks. IndexOf also yields -1 for a
			// page that is not in Items.
			if ((bookItem == null) || (service == null) || (service.ActiveBook != bookItem)) return -1;
			return bookItem.Properties["Items"].Collection.IndexOf(service.SelectedPage);
		}

		/// <summary>Inserts a new initialized page at the index (or at the end) and selects it.</summary>
		internal static void AddNewPage(EditingContext context, ModelItem bookItem, int index) {
			if (bookItem == null) return;
			ModelItem pageItem = ModelFactory.CreateItem(context, typeof(BookPage));
			new BookPageDefaultInitializer().InitializeDefaults(pageItem, context);
			ModelItemCollection pages = bookItem.Properties["Items"].Collection;
			// An index equal to Count inserts at the end; any other out-of-range value, -1
			// included, appends.
			if ((index >= 0) && (index <= pages.Count)) pages.Insert(index, pageItem);
			else pages.Add(pageItem);
			SelectionOperations.SelectOnly(context, pageItem);
		}

		/// <summary>Selects the page at the index, which the book then shows.</summary>
		internal static void SelectPage(EditingContext context, ModelItem bookItem, int index) {
			if (bookItem == null) return;
			ModelItemCollection pages = bookItem.Properties["Items"].Collection;
			// Out-of-range indexes do nothing, leaving the selection as it was.
			if ((index >= 0) && (index < pages.Count))
				SelectionOperations.SelectOnly(context, pages[index]);
		}
	}

	/// <summary>
	/// Context menu of a book page: add a page before or after it, or remove it.
	/// </summary>
	internal class BookPageContextMenuProvider : PrimarySelectionContextMenuProvider {
		private MenuAction addPageAfterMenuAction = new MenuAction("Add New Page After");
		private MenuAction addPageBeforeMenuAction = new MenuAction("Add New Page Before");
		private MenuAction removePageMenuAction = new MenuAction("Remove Page");

		public BookPageContextMenuProvider() {
			// Offset 0 inserts at the page's own index, pushing that page after the new one;
			// offset 1 inserts just after it. A page at index 2 gives 2 and 3.
			addPageBeforeMenuAction.Execute += (sender, e) => AddPage(e, 0);
			addPageAfterMenuAction.Execute += (sender, e) => AddPage(e, 1);
			removePageMenuAction.Execute += this.OnRemovePageMenuActionExecute;

			this.Items.Add(addPageBeforeMenuAction);
			this.Items.Add(addPageAfterMenuAction);
			this.Items.Add(removePageMenuAction);
		}

		private static void AddPage(MenuActionEventArgs e, int offset) {
			ModelItem pageItem = e.Selection.PrimarySelection;
			ModelItem bookItem = BookContextMenuProvider.GetBookItem(e);
			if ((pageItem == null) || (bookItem == null)) return;
			int index = bookItem.Properties["Items"].Collection.IndexOf(pageItem);
			// A page not found among the book's items yields -1, so the new page is appended.
			BookContextMenuProvider.AddNewPage(e.Context, bookItem, (index >= 0 ? index + offset : -1));
		}

		private void OnRemovePageMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem pageItem = e.Selection.PrimarySelection;
			ModelItem bookItem = BookContextMenuProvider.GetBookItem(e);
			if ((pageItem == null) || (bookItem == null)) return;
			ModelItemCollection pages = bookItem.Properties["Items"].Collection;
			int index = pages.IndexOf(pageItem);
			if (index < 0) return;
			// Removing index 2 of 3 pages leaves 2 pages and selects index min(2, 1) = 1; removing
			// the only page selects the book.
			pages.RemoveAt(index);
			// The neighbouring page (or the book) takes the selection
			SelectionOperations.SelectOnly(e.Context, (pages.Count > 0 ? pages[Math.Min(index, pages.Count - 1)] : bookItem));
		}
	}
}
