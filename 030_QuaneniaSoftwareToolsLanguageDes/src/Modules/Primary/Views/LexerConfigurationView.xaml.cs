/*
 * Lets the user pick and edit a language project's lexer through a tree of pages, where each page
 * shows the list box for one collection of the chosen lexer. Selecting a tree node calls
 * ChangeContext, which switches the wizard page, binds the matching list box and refreshes the
 * view model's command states. The view model's Add, Clear, Remove, Move Up, Move Down and Select
 * All commands call back into the internal On...Execute methods; ItemListBox picks the list box
 * for the selected tree node, and the shared OnGenericCollection helpers edit the bound collection
 * in place. Tree navigation uses linked lists of TreeItemContext that SelectTreeViewItem walks
 * level by level, and ActivateForError builds such paths from validation error codes. Copy, cut
 * and paste go through a nested in-process clipboard, and the Properties tool window is bound to
 * the current selection by UpdatePropertyGrid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;

using QuaneniaSoftware.Tools.LanguageDesigner;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Dialogs;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

using Prism.Commands;

using Microsoft.Practices.Unity;

using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Utility;

using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Wizard;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views
{
	/* * *
	 * LexerConfigurationView
	/* * */
	public partial class LexerConfigurationView : UserControl
	{

		/// <summary>
		/// Format name passed to the nested Clipboard; that class ignores the name, so this value
		/// only labels the calls.
		/// </summary>
		private const string ClipboardType = "LanguageDesigner";

		/* * *
		 * Clipboard
		/* * */
		private static class Clipboard
		{
			/// <summary>
			/// The nested class hides System.Windows.Clipboard inside this view, so copied items
			/// stay in process memory as object references and are never serialized. This one
			/// static slot is shared by every instance of the view, and a new SetData replaces the
			/// previous contents.
			/// </summary>
			private static object dataObject;

			/* * *
			 * ContainsData
			/* * */
			public static bool ContainsData(string name)
			{
				return dataObject != null;
			}

			/* * *
			 * GetData
			/* * */
			public static object GetData(string name)
			{
				return dataObject;
			}

			/* * *
			 * SetData
			/* * */
			public static void SetData(string name, object data)
			{
				dataObject = data;
			}
		}

		/* * *
		 * TreeItemContext
		/* * */
		private class TreeItemContext
		{

			/// <summary>
			/// One step of a tree path for SelectTreeViewItem: Id must equal a TreeItem's
			/// ContextId, and a non-null Data must also be the same reference as that item's
			/// DataContext.
			/// </summary>
			public object					Data { get; set; }
			public int						Id { get; set; }
		}

		/* * *
		 * Constructor.
		/* * */
		public LexerConfigurationView()
		{
			InitializeComponent();
		}

		/* * *
		 * OnGenericCollectionAdd
		/* * */
		private void OnGenericCollectionAdd<ItemType>(IList<ItemType> collection, string description, Func<string, ItemType> createItem) where ItemType : IKeyedObject
		{
			// Nothing happens without a list box for the current page, because new items are
			// placed relative to its selection.
			ListBox listBox = ItemListBox;
			if (listBox == null)
				return;

			StringBuilder stringBuilder = new StringBuilder();

			int resultCount = 0;

			AddNewWindow addNewWindow = new AddNewWindow();
			addNewWindow.Title = String.Format("Add {0}s", description);
			addNewWindow.Owner = ViewModel.Container.Resolve<Shell>();

			if (addNewWindow.ShowDialog() == true)
			{
				foreach (string result in addNewWindow.Results)
				{
					// Blank or whitespace-only lines from the dialog are skipped in silence; the
					// other lines are trimmed before they become keys.
					if (string.IsNullOrEmpty(result) || result.Trim().Length == 0)
						continue;

					var item = createItem(result.Trim());

					// The first character of a key must be a letter whose lower and upper case
					// forms differ. For example "Comment" passes, while "1Comment" and "_x" are
					// rejected and noted in the message text.
					if (!(Char.IsLetter(item.Key[0]) && char.ToLower(item.Key[0]) != char.ToUpper(item.Key[0])))
					{
						stringBuilder.AppendFormat("The key '{0}' must start with a letter that has a distinct upper and lowercase variation.\r\n", item.Key);
						continue;
					}

					// Duplicate keys are rejected against the whole collection, including items
					// added earlier in this same loop.
					if (collection.ContainsKeyedObject(item.Key))
					{
						stringBuilder.AppendFormat("The key '{0}' is already declared.\r\n", item.Key);
						continue;
					}

					// Inserts just below the current selection, or at the top when nothing is
					// selected (SelectedIndex -1 gives index 0), then moves the selection onto the
					// new item so the next result goes below it. With the selection at 2, adding A
					// and B puts A at 3 and B at 4, and leaves B selected.
					collection.Insert(listBox.SelectedIndex + 1, item);
					listBox.SelectedIndex += 1;

					resultCount += 1;
				}
			}

			// All rejected keys are reported together in one warning after the loop, even when
			// other keys were added.
			if (stringBuilder.Length > 0)
				ThemedMessageBox.Show(stringBuilder.ToString(),
					"Invalid Input", MessageBoxButton.OK, MessageBoxImage.Warning);

			// The Properties tool window is opened and selected only when at least one item was
			// added.
			if (resultCount > 0)
			{
				var propertiesViewModel = ViewModel.Container.Resolve<PropertiesViewModel>();

				if (propertiesViewModel != null)
				{
					if (!propertiesViewModel.IsOpen)
						propertiesViewModel.IsOpen = true;

					propertiesViewModel.IsSelected = true;
				}
			}
		}

		/* * *
		 * OnGenericCollectionClear
		/* * */
		private void OnGenericCollectionClear(IList collection, string description)
		{
			// No is the default button, so dismissing the prompt leaves the collection unchanged.
			if (ThemedMessageBox.Show(String.Format("Would you like to clear the {0}s list?", description),
				"Clear", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
				collection.Clear();
		}

		/* * *
		 * OnGenericCollectionMove
		/* * */
		private void OnGenericCollectionMove(IList collection, bool moveDown)
		{
			ListBox listBox = ItemListBox;
			if ((listBox == null) || (listBox.SelectedItems.Count == 0))
				return;

			// Selected items are copied out first because the moves below change the list box
			// selection while the loop runs.
			object[] selectedItems = new object[listBox.SelectedItems.Count];
			listBox.SelectedItems.CopyTo(selectedItems, 0);
			// Orders the selection by list position; for a downward move the order is reversed so
			// the lowest item moves first. For selected rows 2 and 3 moving down, row 3 goes to 4
			// and then row 2 goes to 3, so the two never swap with each other.
			Array.Sort(selectedItems, (a, b) => listBox.Items.IndexOf(a).CompareTo(listBox.Items.IndexOf(b)));
			if (moveDown)
				Array.Reverse(selectedItems);

			foreach (object item in selectedItems)
			{
				// The position comes from the list box, which relies on its items being in the
				// same order as the bound collection.
				int index = listBox.Items.IndexOf(item);

				if (moveDown)
				{
					// An item already at the bottom (or at the top when moving up) stays where it
					// is.
					if (index < collection.Count - 1)
					{
						object tempItem = collection[index];
						collection.RemoveAt(index);
						collection.Insert(index + 1, tempItem);
					}
				}
				else
				{
					if (index > 0)
					{
						object tempItem = collection[index];
						collection.RemoveAt(index);
						collection.Insert(index - 1, tempItem);
					}
				}
			}

			// Restores the list order so that element 0 is again the topmost selected item.
			if (moveDown)
				Array.Reverse(selectedItems);

			// Reselect the items
			listBox.SelectedItem = selectedItems[0];
		}

		/* * *
		 * OnGenericCollectionRemove
		/* * */
		private void OnGenericCollectionRemove(IList collection, string description)
		{
			ListBox listBox = ItemListBox;
			if (listBox == null)
				return;

			// The selection is copied so the count in the prompt and the items removed both match
			// what was selected before any removal.
			object[] selectedItems = new object[listBox.SelectedItems.Count];
			listBox.SelectedItems.CopyTo(selectedItems, 0);

			if (ThemedMessageBox.Show(
				String.Format("Would you like to remove the {0} selected {1}(s)?", selectedItems.Length, description),
				"Remove", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
			{
				foreach (object item in selectedItems)
				{
					// The index is looked up again for each item because each removal shifts the
					// positions of the rows after it.
					int index = listBox.Items.IndexOf(item);

					collection.RemoveAt(index);

					// Selects the row above the removed one, clamped to the list. Removing index 0
					// from three items selects 0; removing the last remaining item gives Min(-1,
					// 0) = -1, which clears the selection.
					listBox.SelectedIndex = Math.Min(collection.Count - 1, Math.Max(0, index - 1));
				}
			}
		}

		/* * *
		 * OnDynamicLexicalPatternGroupAdd
		/* * */
		private void OnDynamicLexicalPatternGroupAdd(IList<DynamicLexicalPatternGroup> collection)
		{
			if (ItemListBox == null)
				return;

			DynamicLexicalPatternGroup item = new DynamicLexicalPatternGroup();

			// Pattern groups take no key, so one empty group is added right below the selection
			// and selected, with no prompt.
			int index = ItemListBox.SelectedIndex + 1;
			collection.Insert(index, item);
			ItemListBox.SelectedIndex = index;

			ActivatePropertiesToolWindow();
		}

		/* * *
		 * OnDynamicLexicalScopeAdd
		/* * */
		private void OnDynamicLexicalScopeAdd(IList<DynamicLexicalScope> collection)
		{
			if (ItemListBox == null)
				return;

			// A new scope gets start and end pattern groups that each hold one placeholder pattern
			// for the user to replace.
			DynamicLexicalScope item = new DynamicLexicalScope();
			item.StartLexicalPatternGroup = new DynamicLexicalPatternGroup();
			item.StartLexicalPatternGroup.Patterns.Add("(Enter start pattern)");
			item.EndLexicalPatternGroup = new DynamicLexicalPatternGroup();
			item.EndLexicalPatternGroup.Patterns.Add("(Enter end pattern)");

			int index = ItemListBox.SelectedIndex + 1;
			collection.Insert(index, item);
			ItemListBox.SelectedIndex = index;

			ActivatePropertiesToolWindow();
		}

		/* * *
		 * ActivatePropertiesToolWindow
		/* * */
		private void ActivatePropertiesToolWindow()
		{
			// Brings the Properties tool window forward, as done after adding an item or
			// double-clicking one.
			var propertiesViewModel = ViewModel.Container.Resolve<PropertiesViewModel>();

			if (propertiesViewModel != null)
				propertiesViewModel.IsActive = true;
		}

		/* * *
		 * ChangeContext
		/* * */
		private void ChangeContext(int contextId, object dataContext)
		{
			// The context ID doubles as the wizard page index, so each ContextID value used here
			// must match its page's position in the wizard.
			wizard.SelectedIndex = contextId;

			// The three list boxes that hold per-state data are unbound first, so a page never
			// shows data from the state selected earlier; only the page being shown is bound again
			// below.
			dynamicLexicalScopeListBox.ItemsSource = null;
			dynamicChildLexicalStateListBox.ItemsSource = null;
			dynamicLexicalPatternGroupListBox.ItemsSource = null;

			switch (contextId)
			{
				case ContextID.LexicalScopesPage:
					dynamicLexicalScopeListBox.ItemsSource = ((DynamicLexicalState)dataContext).LexicalScopes;
					if (dynamicLexicalScopeListBox.Items.Count > 0)
						dynamicLexicalScopeListBox.SelectedIndex = 0;
					break;

				case ContextID.ChildLexicalStatesPage:
					dynamicChildLexicalStateListBox.ItemsSource = ((DynamicLexicalState)dataContext).ChildLexicalStates;
					if (dynamicChildLexicalStateListBox.Items.Count > 0)
						dynamicChildLexicalStateListBox.SelectedIndex = 0;
					break;

				case ContextID.LexicalPatternGroupsPage:
					dynamicLexicalPatternGroupListBox.ItemsSource = ((DynamicLexicalState)dataContext).LexicalPatternGroups;
					if (dynamicLexicalPatternGroupListBox.Items.Count > 0)
						dynamicLexicalPatternGroupListBox.SelectedIndex = 0;
					break;
			}

			// The property grid and every command's CanExecute depend on the selected tree node,
			// so both are refreshed after each page switch.
			UpdatePropertyGrid();

			ViewModel.AddCommand.RaiseCanExecuteChanged();
			ViewModel.ClearCommand.RaiseCanExecuteChanged();
			ViewModel.RemoveCommand.RaiseCanExecuteChanged();
			ViewModel.SelectAllCommand.RaiseCanExecuteChanged();
			ViewModel.MoveUpCommand.RaiseCanExecuteChanged();
			ViewModel.MoveDownCommand.RaiseCanExecuteChanged();
		}

		/* * *
		 * ItemListBox
		/* * */
		private ListBox ItemListBox
		{
			get
			{
				// Maps the selected tree node's context to the list box its commands act on; any
				// other context returns null, which disables Add, Clear, Remove, Move and Select
				// All.
				var item = treeView.SelectedItem as TreeItem;

				if (item != null)
				{
					switch (item.ContextId)
					{
						case ContextID.ChildLexicalStatesPage:
							return dynamicChildLexicalStateListBox;

						case ContextID.LexicalMacrosPage:
							return dynamicLexicalMacroListBox;

						case ContextID.LexicalPatternGroupsPage:
							return dynamicLexicalPatternGroupListBox;

						case ContextID.LexicalScopesPage:
							return dynamicLexicalScopeListBox;

						case ContextID.LexicalStatesPage: 
							return dynamicLexicalStateListBox;

						case ContextID.ProgrammaticLexicalStatesPage:
							return programmaticLexicalStateListBox;

						case ContextID.ProgrammaticTokenDeclarationsPage:
							return programmaticTokenDeclarationListBox;
					}
				}
			
				return null;
			}
		}

		/* * *
		 * OnAddCanExecute
		/* * */
		internal bool OnAddCanExecute()
		{
			// Add needs only a current list box, not a selection, because items go to the top when
			// nothing is selected.
			return ItemListBox != null;
		}

		/* * *
		 * OnAddExecute
		/* * */
		internal void OnAddExecute()
		{
			var item = treeView.SelectedItem as TreeItem;

			if (item != null)
			{
				// Keyed collections go through OnGenericCollectionAdd with a factory for their
				// item type; pattern groups and scopes need no key and use their own helpers.
				switch (item.ContextId)
				{
					case ContextID.ChildLexicalStatesPage:
						var dynamicLexicalState = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionAdd(dynamicLexicalState.ChildLexicalStates, "Dynamic Child Lexical State", (key) => new DynamicLexicalStateRef()
							{ Key = key });
						break;

					case ContextID.LexicalMacrosPage:
						var dynamicLexer = (DynamicLexer)item.DataContext;
						OnGenericCollectionAdd(dynamicLexer.LexicalMacros, "Dynamic Lexical Macro", (key) => new DynamicLexicalMacro()
							{ Key = key });
						break;

					case ContextID.LexicalPatternGroupsPage:
						var dynamicLexicalState3 = (DynamicLexicalState)item.DataContext;
						OnDynamicLexicalPatternGroupAdd(dynamicLexicalState3.LexicalPatternGroups);
						break;

					case ContextID.LexicalScopesPage:
						var dynamicLexicalState1 = (DynamicLexicalState)item.DataContext;
						OnDynamicLexicalScopeAdd(dynamicLexicalState1.LexicalScopes);
						break;

					case ContextID.LexicalStatesPage:
						var dynamicLexer2 = (DynamicLexer)item.DataContext;
						OnGenericCollectionAdd(dynamicLexer2.LexicalStates, "Dynamic Lexical State", (key) => new DynamicLexicalState() { Key = key });
						break;

					case ContextID.ProgrammaticLexicalStatesPage:
						var programmaticLexer1 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionAdd(programmaticLexer1.LexicalStates, "Programmatic Lexical State", (key) => new ProgrammaticLexicalState() { Key = key });
						break;

					case ContextID.ProgrammaticTokenDeclarationsPage:
						var programmaticLexer2 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionAdd(programmaticLexer2.TokenDeclarations, "Programmatic Token Declaration", (key) => new ProgrammaticTokenDeclaration() { Key = key });
						break;
				}
			}
		}
		
		/* * *
		 * OnChangeLexerButtonClick
		/* * */
		private void OnChangeLexerButtonClick(object sender, RoutedEventArgs eventArgs)
		{
			// Ensure there isn't something previously defined
			var model = ViewModel;
			// When a lexer already exists, answering No to the warning leaves the project
			// untouched.
			var project = model.LanguageProject;
			if ((project.Lexer != null) && (ThemedMessageBox.Show("There already is a lexer defined in " +
				"this language project.  Changing lexer type will remove all data related to the existing lexer.  " +
				"Are you sure you wish to continue?", "Change Lexer Type", MessageBoxButton.YesNo,
				MessageBoxImage.Warning, MessageBoxResult.No) == MessageBoxResult.No))
				return;

			// Create a new item
			switch (lexerTypeRadioButtonList.SelectedIndex)
			{
				// Radio index 1 is the dynamic lexer; cancelling its setup dialog returns before
				// the project or the tree changes.
				case 1:
					var newDynamicLexerWindow = new NewDynamicLexerWindow();
					newDynamicLexerWindow.Owner = ViewModel.Container.Resolve<Shell>();
					if (newDynamicLexerWindow.ShowDialog() != true)
						return;

					newDynamicLexerWindow.CreateLexer(ViewModel.LanguageProject);

					break;
				case 2:
				case 3:
					var programmaticLexer = new ProgrammaticLexer();
					// Index 2 creates a mergeable programmatic lexer and index 3 a non-mergeable
					// one, each starting with a single state keyed "Default".
					programmaticLexer.IsMergable = (lexerTypeRadioButtonList.SelectedIndex == 2);
					programmaticLexer.LexicalStates.Add(new ProgrammaticLexicalState() { Key = "Default", Description = "Default" });
					project.Lexer = programmaticLexer;
					break;
				// Index 0, or any other value, removes the lexer from the project.
				default:
					// Change to 'No Lexer'
					project.Lexer = null;
					break;
			}
			// Rebuilds the tree from the new lexer and sets the radio list to match it before the
			// initial page is chosen below.
			UpdateUI();

			// Change the initial selection
			switch (lexerTypeRadioButtonList.SelectedIndex)
			{
				// Opens the first page the user is likely to edit: lexical states for a dynamic
				// lexer, token declarations for a programmatic one; with no lexer the root stays
				// selected.
				case 1:
					var dynamicLexerSelectionList = new LinkedList<TreeItemContext>();
					dynamicLexerSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					dynamicLexerSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexicalStatesPage });
					SelectTreeViewItem(treeView, dynamicLexerSelectionList.First, false);
					break;

				case 2:
				case 3:
					var programmaticLexerSelectionList = new LinkedList<TreeItemContext>();
					programmaticLexerSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					programmaticLexerSelectionList.AddLast(new TreeItemContext() { Id = ContextID.ProgrammaticTokenDeclarationsPage });
					SelectTreeViewItem(treeView, programmaticLexerSelectionList.First, false);
					break;
			}

			// Other parts of the program are told about the new lexer only after the view has been
			// rebuilt.
			model.RaiseLexerChangedEvent();
		}

		/* * *
		 * OnClearCanExecute
		/* * */
		internal bool OnClearCanExecute()
		{
			ListBox listBox = ItemListBox;

			// Clear asks for a selected row even though it empties the whole list.
			return ((listBox != null) && (listBox.SelectedIndex != -1));
		}

		/* * *
		 * OnClearExecute
		/* * */
		internal void OnClearExecute()
		{
			var item = treeView.SelectedItem as TreeItem;

			if (item != null)
			{
				switch (item.ContextId)
				{
					case ContextID.ChildLexicalStatesPage:
						var dynamicLexicalState = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionClear(dynamicLexicalState.ChildLexicalStates, "dynamic child lexical state");
						break;

					case ContextID.LexicalMacrosPage:
						var dynamicLexer = (DynamicLexer)item.DataContext;
						OnGenericCollectionClear(dynamicLexer.LexicalMacros, "dynamic lexical macro");
						break;

					case ContextID.LexicalScopesPage:
						var dynamicLexicalState1 = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionClear(dynamicLexicalState1.LexicalScopes, "dynamic lexical scope");
						break;

					case ContextID.LexicalPatternGroupsPage:
						var dynamicLexicalState2 = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionClear(dynamicLexicalState2.LexicalPatternGroups, "dynamic lexical pattern group");
						break;

					case ContextID.LexicalStatesPage:
						var dynamicLexer1 = (DynamicLexer)item.DataContext;
						OnGenericCollectionClear(dynamicLexer1.LexicalStates, "dynamic lexical state");
						break;

					case ContextID.ProgrammaticLexicalStatesPage:
						var programmaticLexer1 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionClear(programmaticLexer1.LexicalStates, "programmatic lexical state");
						break;

					case ContextID.ProgrammaticTokenDeclarationsPage:
						var programmaticLexer2 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionClear(programmaticLexer2.TokenDeclarations, "programmatic token declaration");
						break;
				}
			}
		}

		/* * *
		 * OnItemListBoxCopyCommandCanExecute
		/* * */
		private void OnItemListBoxCopyCommandCanExecute(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			ListBox listBox = ItemListBox;

			// Copy is offered only with a selected row in a list of more than one item.
			eventArgs.CanExecute = ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1));
			eventArgs.Handled = true;
		}

		/* * *
		 * OnItemListBoxCopyCommandExecuted
		/* * */
		private void OnItemListBoxCopyCommandExecuted(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			ListBox listBox = ItemListBox;
			if ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1))
			{
				// The selected objects themselves are stored; copies are made only at paste time.
				object[] value = new object[listBox.SelectedItems.Count];
				listBox.SelectedItems.CopyTo(value, 0);

				try
				{
					// Copy to clipboard in a custom format
					Clipboard.SetData(ClipboardType, value);
				}
				catch { }
			}
		}

		/* * *
		 * OnItemListBoxCutCommandCanExecute
		/* * */
		private void OnItemListBoxCutCommandCanExecute(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			ListBox listBox = ItemListBox;

			eventArgs.CanExecute = ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1));
			eventArgs.Handled = true;
		}

		/* * *
		 * OnItemListBoxCutCommandExecuted
		/* * */
		private void OnItemListBoxCutCommandExecuted(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			ListBox listBox = ItemListBox;
			var item = treeView.SelectedItem as TreeItem;
			if ((item != null) && (listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1))
			{
				object[] value = new object[listBox.SelectedItems.Count];
				listBox.SelectedItems.CopyTo(value, 0);

				try
				{
					// Copy to clipboard in a custom format
					Clipboard.SetData(ClipboardType, value);
				}
				catch { }

				// Only pattern groups and lexical states are taken out of their collections; on
				// other pages cut only copies.
				switch (item.ContextId)
				{
					case ContextID.LexicalPatternGroupsPage:
						var dynamicLexicalState = (DynamicLexicalState)item.DataContext;
						foreach (DynamicLexicalPatternGroup valueItem in value)
						{
							// Searches from the end and removes the first match by reference, so
							// exactly the copied instance is taken out even when another item is
							// equal to it.
							for (int index = dynamicLexicalState.LexicalPatternGroups.Count - 1; index >= 0; index--)
							{
								if (dynamicLexicalState.LexicalPatternGroups[index] == valueItem)
								{
									dynamicLexicalState.LexicalPatternGroups.RemoveAt(index);
									break;
								}
							}
						}
						break;

					case ContextID.LexicalStatesPage:
						var dynamicLexer = (DynamicLexer)item.DataContext;
						foreach (DynamicLexicalState valueItem in value)
						{
							for (int index = dynamicLexer.LexicalStates.Count - 1; index >= 0; index--)
							{
								if (dynamicLexer.LexicalStates[index] == valueItem)
								{
									dynamicLexer.LexicalStates.RemoveAt(index);
									break;
								}
							}
						}
						break;
				}
			}
		}

		/* * *
		 * OnItemListBoxPasteCommandCanExecute
		/* * */
		private void OnItemListBoxPasteCommandCanExecute(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			// Paste is offered only on the pattern groups and lexical states pages, and only when
			// at least one stored object fits that page's element type. Lexical states stored on
			// the clipboard do not enable paste on the pattern groups page.
			Type type = null;

			var item = treeView.SelectedItem as TreeItem;
			if (item != null)
			{
				switch (item.ContextId)
				{
					case ContextID.LexicalPatternGroupsPage:
						type = typeof(DynamicLexicalPatternGroup);
						break;

					case ContextID.LexicalStatesPage:
						type = typeof(DynamicLexicalState);
						break;
				}
			}
			
			eventArgs.CanExecute = false;
			try
			{
				if ((type != null) && Clipboard.ContainsData(ClipboardType))
				{
					var list = Clipboard.GetData(ClipboardType) as IList;
					if (list != null)
					{
						foreach (object listItem in list)
						{
							// Any exception in the check is swallowed, leaving CanExecute false.
							if (type.IsAssignableFrom(listItem.GetType()))
							{
								eventArgs.CanExecute = true;
								break;
							}
						}
					}
				}
			}
			catch { }
			eventArgs.Handled = true;
		}

		/* * *
		 * OnItemListBoxPasteCommandExecuted
		/* * */
		private void OnItemListBoxPasteCommandExecuted(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Clipboard access errors are swallowed and leave the list null, which turns the paste
			// into a no-op.
			IList list = null;

			try
			{
				if (Clipboard.ContainsData(ClipboardType))
					list = Clipboard.GetData(ClipboardType) as IList;
			}
			catch { }
			
			ListBox listBox = ItemListBox;
			if ((list != null) && (listBox != null))
			{
				var item = treeView.SelectedItem as TreeItem;
				if (item != null)
				{
					switch (item.ContextId)
					{
						case ContextID.LexicalPatternGroupsPage:
							var dynamicLexicalState = (DynamicLexicalState)item.DataContext;
							foreach (object copyItem in list)
							{
								var patternGroupCopy = copyItem as DynamicLexicalPatternGroup;
								if (patternGroupCopy != null)
								{
									// Each pasted object is cloned and placed below the selection,
									// which then moves down, so several pasted items keep their
									// clipboard order. Objects of the wrong type are skipped.
									dynamicLexicalState.LexicalPatternGroups.Insert(listBox.SelectedIndex + 1,
										(DynamicLexicalPatternGroup)patternGroupCopy.Clone());
									listBox.SelectedIndex += 1;
								}
							}
							break;

						case ContextID.LexicalStatesPage:
							var dynamicLexer = (DynamicLexer)item.DataContext;
							foreach (object copyItem in list)
							{
								var stateCopy = copyItem as DynamicLexicalState;
								if (stateCopy != null)
								{
									dynamicLexer.LexicalStates.Insert(listBox.SelectedIndex + 1,
										(DynamicLexicalState)stateCopy.Clone());
									listBox.SelectedIndex += 1;
								}
							}
							break;
					}
				}
			}
		}

		/* * *
		 * OnItemListBoxMouseDoubleClick
		/* * */
		private void OnItemListBoxMouseDoubleClick(object sender, MouseButtonEventArgs eventArgs)
		{
			ActivatePropertiesToolWindow();
		}

		/* * *
		 * OnItemListBoxMouseRightButtonUp
		/* * */
		private void OnItemListBoxMouseRightButtonUp(object sender, MouseButtonEventArgs eventArgs)
		{
			var listBox = ItemListBox;
			if (listBox == null)
				return;

			var treeItem = treeView.SelectedItem as TreeItem;
			if (treeItem == null)
				return;

			// The pattern editor opens only when the tree node holds a dynamic lexical state and
			// the list row under the cursor is a pattern group; on other pages the click does
			// nothing.
			var selectedState = treeItem.DataContext as DynamicLexicalState;
			if (selectedState == null)
				return;

			var selectedPatternGroup = listBox.SelectedItem as DynamicLexicalPatternGroup;
			if (selectedPatternGroup == null)
				return;

			var dynamicLexicalPatternWindow = new DynamicLexicalPatternWindow(selectedState, selectedPatternGroup);
			dynamicLexicalPatternWindow.Owner = ViewModel.Container.Resolve<Shell>();
			dynamicLexicalPatternWindow.ShowDialog();
		}

		/* * *
		 * OnItemListBoxSelectionChanged
		/* * */
		private void OnItemListBoxSelectionChanged(object sender, SelectionChangedEventArgs eventArgs)
		{
			// A selection change affects Clear, Remove and both Move commands; Add and Select All
			// depend only on the page, so they are refreshed in ChangeContext.
			ViewModel.ClearCommand.RaiseCanExecuteChanged();
			ViewModel.RemoveCommand.RaiseCanExecuteChanged();
			ViewModel.MoveUpCommand.RaiseCanExecuteChanged();
			ViewModel.MoveDownCommand.RaiseCanExecuteChanged();
		}

		/* * *
		 * OnMoveDownCanExecute
		/* * */
		internal bool OnMoveDownCanExecute()
		{
			ListBox listBox = ItemListBox;

			// Moving needs a selected row in a list of at least two items.
			return ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1));
		}

		/* * *
		 * OnMoveDownExecute
		/* * */
		internal void OnMoveDownExecute()
		{
			var item = treeView.SelectedItem as TreeItem;
			if (item != null)
			{
				// Each page routes to OnGenericCollectionMove with its own collection and moveDown
				// set to true.
				switch (item.ContextId)
				{
					case ContextID.ChildLexicalStatesPage:
						var dynamicLexicalState = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionMove(dynamicLexicalState.ChildLexicalStates, true);
						break;

					case ContextID.LexicalMacrosPage:
						var dynamicLexer = (DynamicLexer)item.DataContext;
						OnGenericCollectionMove(dynamicLexer.LexicalMacros, true);
						break;
					
					case ContextID.LexicalScopesPage:
						var dynamicLexicalState1 = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionMove(dynamicLexicalState1.LexicalScopes, true);
						break;

					case ContextID.LexicalPatternGroupsPage:
						var dynamicLexicalState2 = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionMove(dynamicLexicalState2.LexicalPatternGroups, true);
						break;

					case ContextID.LexicalStatesPage:
						var dynamicLexer1 = (DynamicLexer)item.DataContext;
						OnGenericCollectionMove(dynamicLexer1.LexicalStates, true);
						break;

					case ContextID.ProgrammaticLexicalStatesPage:
						var programmaticLexer1 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionMove(programmaticLexer1.LexicalStates, true);
						break;

					case ContextID.ProgrammaticTokenDeclarationsPage:
						var programmaticLexer2 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionMove(programmaticLexer2.TokenDeclarations, true);
						break;
				}
			}
		}

		/* * *
		 * OnMoveUpCanExecute
		/* * */
		internal bool OnMoveUpCanExecute()
		{
			ListBox listBox = ItemListBox;

			return ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1));
		}

		/* * *
		 * OnMoveUpExecute
		/* * */
		internal void OnMoveUpExecute()
		{
			var item = treeView.SelectedItem as TreeItem;
			if (item != null)
			{
				switch (item.ContextId)
				{
					case ContextID.ChildLexicalStatesPage:
						var dynamicLexicalState = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionMove(dynamicLexicalState.ChildLexicalStates, false);
						break;

					case ContextID.LexicalMacrosPage:
						var dynamicLexer = (DynamicLexer)item.DataContext;
						OnGenericCollectionMove(dynamicLexer.LexicalMacros, false);
						break;

					case ContextID.LexicalScopesPage:
						var dynamicLexicalState1 = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionMove(dynamicLexicalState1.LexicalScopes, false);
						break;

					case ContextID.LexicalPatternGroupsPage:
						var dynamicLexicalState2 = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionMove(dynamicLexicalState2.LexicalPatternGroups, false);
						break;

					case ContextID.LexicalStatesPage:
						var dynamicLexer1 = (DynamicLexer)item.DataContext;
						OnGenericCollectionMove(dynamicLexer1.LexicalStates, false);
						break;

					case ContextID.ProgrammaticLexicalStatesPage:
						var programmaticLexer1 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionMove(programmaticLexer1.LexicalStates, false);
						break;

					case ContextID.ProgrammaticTokenDeclarationsPage:
						var programmaticLexer2 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionMove(programmaticLexer2.TokenDeclarations, false);
						break;
				}
			}
		}
		
		/* * *
		 * OnRemoveCanExecute
		/* * */
		internal bool OnRemoveCanExecute()
		{
			ListBox listBox = ItemListBox;

			// Remove is enabled whenever a row is selected; the helper then removes every selected
			// row.
			return ((listBox != null) && (listBox.SelectedIndex != -1));
		}
		
		/* * *
		 * OnRemoveExecute
		/* * */
		internal void OnRemoveExecute()
		{
			var item = treeView.SelectedItem as TreeItem;
			if (item != null)
			{
				switch (item.ContextId)
				{
					case ContextID.ChildLexicalStatesPage:
						var dynamicLexicalState = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionRemove(dynamicLexicalState.ChildLexicalStates, "dynamic child lexical state");
						break;

					case ContextID.LexicalMacrosPage:
						var dynamicLexer = (DynamicLexer)item.DataContext;
						OnGenericCollectionRemove(dynamicLexer.LexicalMacros, "dynamic lexical macro");
						break;

					case ContextID.LexicalScopesPage:
						var dynamicLexicalState1 = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionRemove(dynamicLexicalState1.LexicalScopes, "dynamic lexical scope");
						break;

					case ContextID.LexicalPatternGroupsPage:
						var dynamicLexicalState2 = (DynamicLexicalState)item.DataContext;
						OnGenericCollectionRemove(dynamicLexicalState2.LexicalPatternGroups, "dynamic lexical pattern group");
						break;

					case ContextID.LexicalStatesPage:
						var dynamicLexer1 = (DynamicLexer)item.DataContext;
						OnGenericCollectionRemove(dynamicLexer1.LexicalStates, "dynamic lexical state");
						break;

					case ContextID.ProgrammaticLexicalStatesPage:
						var programmaticLexer1 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionRemove(programmaticLexer1.LexicalStates, "programmatic lexical state");
						break;

					case ContextID.ProgrammaticTokenDeclarationsPage:
						var programmaticLexer2 = (ProgrammaticLexer)item.DataContext;
						OnGenericCollectionRemove(programmaticLexer2.TokenDeclarations, "programmatic token declaration");
						break;
				}
			}
		}

		/* * *
		 * OnSelectAllCanExecute
		/* * */
		internal bool OnSelectAllCanExecute()
		{
			var listBox = ItemListBox;

			// Select All is disabled on an empty list.
			return ((listBox != null) && (listBox.Items.Count > 0));
		}

		/* * *
		 * OnSelectAllExecute
		/* * */
		internal void OnSelectAllExecute()
		{
			var listBox = ItemListBox;
			if (listBox == null)
				return;

			listBox.SelectAll();
		}

		/* * *
		 * OnTreeViewSelectedItemChanged
		/* * */
		private void OnTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> eventArgs)
		{
			// Only TreeItem nodes switch the page; other selection values are ignored.
			var item = eventArgs.NewValue as TreeItem;
			if (item != null)
				ChangeContext(item.ContextId, item.DataContext);
		}

		/* * *
		 * SelectTreeViewItem
		/* * */
		private void SelectTreeViewItem(ItemsControl control, LinkedListNode<TreeItemContext> contextNode, bool isDispatched = false)
		{
			// Item containers exist only after WPF generates them, which may be later than the
			// ItemsSource change. In that case one retry is queued at Loaded priority with
			// isDispatched set to true, so each level waits at most once; if the containers are
			// still missing on the retry, the selection stops there.
			if (control.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
			{
				foreach (object item in control.Items)
				{
					var treeItem = item as TreeItem;
					if ((treeItem != null) && (treeItem.ContextId == contextNode.Value.Id))
					{
						// A null Data matches the first node with that context ID, while a set
						// Data picks one specific node, such as a given lexical state among
						// several.
						if ((contextNode.Value.Data == null) || (treeItem.DataContext == contextNode.Value.Data))
						{
							var treeViewItem = (TreeViewItem)control.ItemContainerGenerator.ContainerFromItem(item);

							// Intermediate nodes are expanded so their children get containers,
							// and the walk continues one level down; the last node is selected and
							// scrolled into view.
							if (contextNode.Next != null)
							{
								treeViewItem.IsExpanded = true;
								SelectTreeViewItem(treeViewItem, contextNode.Next, false);
							}
							else
							{
								treeViewItem.IsSelected = true;
								treeViewItem.BringIntoView();
							}

							break;
						}
					}
				}
			}
			else
			{
				// Wait until the data is generated
				if (!isDispatched)
					control.Dispatcher.BeginInvoke(DispatcherPriority.Loaded,
						new DispatcherOperationCallback((object arg) =>{ SelectTreeViewItem(control, contextNode, true); return null; }), null);
			}
		}

		/* * *
		 * Returns the view's data context, bound to the view model.
		/* * */
		public LexerConfigurationViewModel ViewModel
		{
			// Null until a LexerConfigurationViewModel is set as DataContext; most handlers use it
			// without a check.
			get { return DataContext as LexerConfigurationViewModel; }
		}

		/* * *
		 * UpdatePropertyGrid
		/* * */
		private void UpdatePropertyGrid()
		{
			// The grid is bound either to the tree node's own object or to the current list box's
			// selected items, always together with the tree node's data.
			var propertiesViewModel = ViewModel.Container.Resolve<PropertiesViewModel>();
			if (propertiesViewModel != null)
			{
				object treeViewDataContext = null;
				Binding binding = null;

				var treeViewItem = treeView.SelectedItem as TreeItem;
				if (treeViewItem != null)
					treeViewDataContext = treeViewItem.DataContext;

				// On the single-state page (LexicalStateRef) the grid edits the state itself,
				// wrapped in a one-element array to match the multi-selection shape of the list
				// box binding.
				if ((wizard.SelectedIndex == ContextID.LexicalStateRef) && (treeViewItem != null))
				{
					binding = new Binding();
					binding.Source = new object[] { treeViewItem.DataContext };
				}

				// Any other page binds the grid to the live SelectedItems of the current list box,
				// so later selection changes reach the grid without calling this again.
				if (binding == null)
				{
					binding = new Binding();
					binding.Source = ItemListBox;
					binding.Path = new PropertyPath(ListBox.SelectedItemsProperty);
				}

				propertiesViewModel.Bind(treeViewDataContext, binding);
			}
		}

		/* * *
		 * UpdateUI
		/* * */
		internal void UpdateUI()
		{
			// Remains null when there is no project or no lexer, and both cases show the "(no
			// lexer)" node.
			ILexer lexer = null;
			var project = ViewModel.LanguageProject;
			if (project != null)
				lexer = project.Lexer;

			// Update the selected index
			var lexerTypeIndex = 0;
			// The tree always has one root: a view model for the dynamic or programmatic lexer, or
			// a placeholder node with the lexer type context.
			var dynamicLexer = lexer as DynamicLexer;
			if (dynamicLexer != null)
			{
				treeView.ItemsSource = new TreeItem[] { new DynamicLexerViewModel(dynamicLexer) };

				lexerTypeIndex = 1;
			}
			else
			{
				var programmaticLexer = lexer as ProgrammaticLexer;
				if (programmaticLexer != null)
				{
					treeView.ItemsSource = new TreeItem[] { new ProgrammaticLexerViewModel(programmaticLexer) };

					// Uses the same radio indices as OnChangeLexerButtonClick: 1 dynamic, 2
					// mergeable programmatic, 3 non-mergeable programmatic, 0 none.
					lexerTypeIndex = programmaticLexer.IsMergable ? 2 : 3;
				}
				else
				{
					treeView.ItemsSource = new TreeItem[] { new TreeItem() { Header = "(no lexer)", ContextId = ContextID.LexerType } };
				}
			}

			// Use the breadcrumb trail to update the property grid
			var breadCrumbSelectionList = new LinkedList<TreeItemContext>();
			// Selecting the root shows the lexer type page and, through ChangeContext, rebinds the
			// property grid.
			breadCrumbSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });

			SelectTreeViewItem(treeView, breadCrumbSelectionList.First, false);

			// The radio list is set last so it reflects the project's actual lexer, whatever the
			// user had picked.
			lexerTypeRadioButtonList.SelectedIndex = lexerTypeIndex;
		}
		
		/* * *
		 * ActivateForError
		/* * */
		public void ActivateForError(QuaneniaSoftware.Text.LanguageSerialization.ValidationError error)
		{
			// Maps a validation error code to a tree path, selects that path, selects the
			// offending item when the list shows it, and focuses the list if visible. Codes not
			// listed here do nothing.
			var project = ViewModel.LanguageProject;

			switch (error.Code)
			{
				// Lexer type errors select the root node and focus the radio list.
				case "LEX001":
					var lexerTypeSelectionList = new LinkedList<TreeItemContext>();
					lexerTypeSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					SelectTreeViewItem(treeView, lexerTypeSelectionList.First, false);

					if (lexerTypeRadioButtonList.IsVisible)
						lexerTypeRadioButtonList.Focus();
					break;

				// These codes open the dynamic lexical states page without selecting a row.
				case "LEX010":
				case "LEX11":
					var dynamicStateSelectionList = new LinkedList<TreeItemContext>();
					dynamicStateSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					dynamicStateSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexicalStatesPage });
					SelectTreeViewItem(treeView, dynamicStateSelectionList.First, false);

					if (dynamicLexicalStateListBox.IsVisible)
						dynamicLexicalStateListBox.Focus();
					break;

				// Macro errors carry the offending macro as Context, which is selected when the
				// macros list contains it.
				case "LEX020":
				case "LEX021":
				case "LEX022":
					var lexicalMacroSelectionList = new LinkedList<TreeItemContext>();
					lexicalMacroSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					lexicalMacroSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexicalMacrosPage });
					SelectTreeViewItem(treeView, lexicalMacroSelectionList.First, false);

					if ((error.Context != null) && dynamicLexicalMacroListBox.Items.Contains(error.Context))
						dynamicLexicalMacroListBox.SelectedItem = error.Context;

					if (dynamicLexicalMacroListBox.IsVisible)
						dynamicLexicalMacroListBox.Focus();
					break;

				// State errors carry the offending state as Context, which is selected in the
				// states list when present.
				case "LEX030":
				case "LEX031":
				case "LEX032":
				case "LEX033":
				case "LEX034":
				case "LEX035":
				case "LEX036":
					var lexicalStateSelectionList = new LinkedList<TreeItemContext>();
					lexicalStateSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					lexicalStateSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexicalStatesPage });
					SelectTreeViewItem(treeView, lexicalStateSelectionList.First, false);

					if ((error.Context != null) && dynamicLexicalStateListBox.Items.Contains(error.Context))
						dynamicLexicalStateListBox.SelectedItem = error.Context;

					if (dynamicLexicalStateListBox.IsVisible)
						dynamicLexicalStateListBox.Focus();
					break;

				// Context must be an array of at least two items: [0] is the lexical state that
				// picks the tree node, [1] the scope to select. A shorter or missing array stops
				// here.
				case "LEX046":
					var lexicalScopeArray = (object[])error.Context;
					if ((lexicalScopeArray == null) || (lexicalScopeArray.Length < 2))
						break;

					var lexicalScopeSelectionList = new LinkedList<TreeItemContext>();
					lexicalScopeSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					lexicalScopeSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexicalStatesPage });
					lexicalScopeSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexicalStateRef, Data = lexicalScopeArray[0] });
					lexicalScopeSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexicalScopesPage });
					SelectTreeViewItem(treeView, lexicalScopeSelectionList.First, false);

					if ((error.Context != null) && dynamicLexicalScopeListBox.Items.Contains(lexicalScopeArray[1]))
						dynamicLexicalScopeListBox.SelectedItem = lexicalScopeArray[1];

					if (dynamicLexicalScopeListBox.IsVisible)
						dynamicLexicalScopeListBox.Focus();
					break;

				// Same two-item context as for scopes, with [1] being the child state reference to
				// select.
				case "LEX040":
				case "LEX041":
				case "LEX042":
					var childStateSelectionList = (object[])error.Context;
					if ((childStateSelectionList == null) || (childStateSelectionList.Length < 2))
						break;

					var childStateSelection = new LinkedList<TreeItemContext>();
					childStateSelection.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					childStateSelection.AddLast(new TreeItemContext() { Id = ContextID.LexicalStatesPage });
					childStateSelection.AddLast(new TreeItemContext() { Id = ContextID.LexicalStateRef, Data = childStateSelectionList[0] });
					childStateSelection.AddLast(new TreeItemContext() { Id = ContextID.ChildLexicalStatesPage });
					SelectTreeViewItem(treeView, childStateSelection.First, false);

					if ((error.Context != null) && dynamicChildLexicalStateListBox.Items.Contains(childStateSelectionList[1]))
						dynamicChildLexicalStateListBox.SelectedItem = childStateSelectionList[1];

					if (dynamicChildLexicalStateListBox.IsVisible)
						dynamicChildLexicalStateListBox.Focus();
					break;

				case "LEX050":
				case "LEX051":
				case "LEX052":
				case "LEX053":
				case "LEX054":
				case "LEX055":
				case "LEX056":
				case "LEX057":
					var lexicalPatternCountSelectionList = (object[])error.Context;
					if ((lexicalPatternCountSelectionList == null) || (lexicalPatternCountSelectionList.Length < 2))
						break;

					// The type of element [1] picks the page: a DynamicLexicalScope leads to the
					// scopes page, anything else to the pattern groups page.
					var firstElement = (lexicalPatternCountSelectionList[1] is DynamicLexicalScope);

					var lexicalControl = firstElement ? dynamicLexicalScopeListBox : dynamicLexicalPatternGroupListBox;

					var lexicalPatternCountSelection = new LinkedList<TreeItemContext>();
					lexicalPatternCountSelection.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					lexicalPatternCountSelection.AddLast(new TreeItemContext() { Id = ContextID.LexicalStatesPage });
					lexicalPatternCountSelection.AddLast(new TreeItemContext() { Id = ContextID.LexicalStateRef, Data = lexicalPatternCountSelectionList[0] });
					lexicalPatternCountSelection.AddLast(new TreeItemContext() { Id = (firstElement ? ContextID.LexicalScopesPage : ContextID.LexicalPatternGroupsPage) });
					SelectTreeViewItem(treeView, lexicalPatternCountSelection.First, false);

					if ((error.Context != null) && lexicalControl.Items.Contains(lexicalPatternCountSelectionList[1]))
						lexicalControl.SelectedItem = lexicalPatternCountSelectionList[1];

					if (lexicalControl.IsVisible)
						lexicalControl.Focus();
					break;

				// Programmatic state errors open the programmatic states page and select Context
				// when present.
				case "LEX070":
				case "LEX071":
				case "LEX072":
					var programmaticStateSelectionList = new LinkedList<TreeItemContext>();
					programmaticStateSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					programmaticStateSelectionList.AddLast(new TreeItemContext() { Id = ContextID.ProgrammaticLexicalStatesPage });
					SelectTreeViewItem(treeView, programmaticStateSelectionList.First, false);

					if ((error.Context != null) && programmaticLexicalStateListBox.Items.Contains(error.Context))
						programmaticLexicalStateListBox.SelectedItem = error.Context;

					if (programmaticLexicalStateListBox.IsVisible)
						programmaticLexicalStateListBox.Focus();
					break;

				// Token declaration errors open the token declarations page and select Context
				// when present.
				case "LEX073":
				case "LEX074":
				case "LEX075":
				case "LEX076":
					var typeKindSelectionList = new LinkedList<TreeItemContext>();
					typeKindSelectionList.AddLast(new TreeItemContext() { Id = ContextID.LexerType });
					typeKindSelectionList.AddLast(new TreeItemContext() { Id = ContextID.ProgrammaticTokenDeclarationsPage });
					SelectTreeViewItem(treeView, typeKindSelectionList.First, false);

					if ((error.Context != null) && programmaticTokenDeclarationListBox.Items.Contains(error.Context))
						programmaticTokenDeclarationListBox.SelectedItem = error.Context;

					if (programmaticTokenDeclarationListBox.IsVisible)
						programmaticTokenDeclarationListBox.Focus();
					break;
			}
		}

		/* * *
		 * OnIsKeyboardFocusWithinChanged
		/* * */
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs eventArgs)
		{
			base.OnIsKeyboardFocusWithinChanged(eventArgs);

				// When keyboard focus moves into this view, the shared Properties window is bound
				// again so it shows this view's selection.
				if (IsKeyboardFocusWithin)
				UpdatePropertyGrid();
		}
	}
}
