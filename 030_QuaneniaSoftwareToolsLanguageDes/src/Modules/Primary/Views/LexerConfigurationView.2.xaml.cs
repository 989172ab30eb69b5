/*
 * Code-behind for a WPF view that edits a language project's lexer through three linked parts: a
 * tree of lexer parts, a wizard whose page index follows the selected tree item's ContextId, and
 * list boxes holding the collections of each part. Selecting a tree item runs ChangeContext, which
 * switches the page, rebinds the state-specific lists and refreshes the property grid and the
 * command states. The internal CanExecute/Execute pairs for add, clear, remove, move and select
 * all dispatch on that same ContextId to the matching collection. Copy, cut and paste go through a
 * nested in-memory Clipboard class, and ActivateForError walks the tree along a path of context
 * ids to bring a validation error into view. UpdateUI has to run after the project's lexer
 * changes, because it rebuilds the tree root from the lexer's type.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;
    using QuaneniaSoftware.Text;
    using QuaneniaSoftware.Text.LanguageSerialization;
    using QuaneniaSoftware.Text.Utility;
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Dialogs;
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
    using QuaneniaSoftware.Windows.Controls;
    using QuaneniaSoftware.Windows.Controls.Wizard;
    using Microsoft.Practices.Unity;
    using Prism.Commands;

    /// <summary>
    /// Interaction logic for LexerConfigurationView.xaml
    /// </summary>
    public partial class LexerConfigurationView : UserControl {

		/// <summary>
        /// Represents a tree item context.
        /// </summary>
        private class TreeItemContext {
            /// <summary>
            /// Gets or sets the context data.
            /// </summary>
            public object Data { get; set; }

            /// <summary>
            /// Gets or sets the context identifier.
            /// </summary>
            public int Id { get; set; }
        }



        /// <summary>
        /// Format name passed to every clipboard call. The nested Clipboard class below ignores it
        /// and keeps a single static slot, so all instances of this view share one copied selection
        /// at a time.
        /// </summary>
        private const string ClipboardType = "LanguageDesigner";



		/// <summary>
		/// Gets the <see cref="LexerConfigurationViewModel"/> associated with this view.
		/// </summary>
		public LexerConfigurationViewModel ViewModel {
			// Null when the DataContext is not a LexerConfigurationViewModel. The handlers below
			// use it directly for the Unity container, the commands and the project, so they
			// require this view model to be the DataContext.
			get { return (this.DataContext as LexerConfigurationViewModel); }
		}



		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <c>LexerConfigurationView</c> class.
		/// </summary>
		public LexerConfigurationView() {
			
			// Creates the controls named in the XAML (treeView, wizard, the list boxes and the
			// lexer type radio list) that the rest of this class uses by field name.
			InitializeComponent();

        }

        #endregion


        #region Event handlers

        /// <summary>
        /// Called when this object loses or gets the keyboard focus for the element. It is an attached
        /// event that can also be handled on base types via an override.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
            base.OnIsKeyboardFocusWithinChanged(e);
            // A refresh happens only when focus enters the view. The properties tool window is
            // then rebound to this view's current selection; losing focus leaves the window as it
            // is.
            if (this.IsKeyboardFocusWithin)
                this.UpdatePropertyGrid();
        }




		/// <summary>
		/// Called when a generic collection item is added.
		/// </summary>
		/// <param name="collection">The collection to which an item is added.</param>
		/// <param name="description">The description of the item being added.</param>
		/// <param name="createItem">Creates a new item for a key.</param>
		private void OnGenericCollectionAdd<ItemType>(IList<ItemType> collection, string description, Func<string, ItemType> createItem) where ItemType : IKeyedObject {
            // The list box of the current context also serves as the insertion cursor: new items
            // go right after its selected index. If no list box applies to the current tree item,
            // nothing is added and no dialog opens.
            ListBox listBox = this.ItemListBox;
            if (listBox == null) return;
            StringBuilder errorStringBuilder = new StringBuilder();
            int successCount = 0;

            // The dialog returns one key per entry in Results. If the dialog is cancelled, nothing
            // is added and the error and properties steps below find nothing to do.
            AddNewWindow wnd = new AddNewWindow();
            wnd.Title = string.Format("Add {0}s", description);
            // The shell window is resolved from the view model's Unity container and made the
            // owner, so the dialog is modal over it.
            wnd.Owner = this.ViewModel.Container.Resolve<Shell.Shell>();
            if (wnd.ShowDialog() == true) {
                string[] keys = wnd.Results;
                foreach (string key in keys) {
                    if (!string.IsNullOrEmpty(key)) {
                        string key2 = key.Trim();
                        if (key2.Length > 0) {
                            // Entries are trimmed first and empty ones are skipped. createItem
                            // builds the item from the trimmed key, so the checks below read the
                            // key the item really holds. The first character must be a letter
                            // whose upper and lower case differ: 'Default' passes, while '1st'
                            // fails the letter test. A key that ContainsKeyedObject finds in the
                            // collection is rejected as a duplicate. Rejections are collected
                            // rather than thrown, so the valid keys of the same batch are still
                            // added.
                            ItemType newItem = createItem(key2);

                            // Validate
                            if (!char.IsLetter(newItem.Key[0]) || (char.ToLower(newItem.Key[0]) == char.ToUpper(newItem.Key[0])))
                                errorStringBuilder.AppendFormat("The key '{0}' must start with a letter that has a distinct upper and lowercase variation.\r\n", newItem.Key);
                            else if (collection.ContainsKeyedObject(newItem.Key))
                                errorStringBuilder.AppendFormat("The key '{0}' is already declared.\r\n", newItem.Key);
                            else {
                                // Inserting at SelectedIndex + 1 and then moving the selection
                                // forward keeps a batch in entry order. With item 2 selected, keys
                                // A and B land at 3 and 4; with no selection (-1), the first key
                                // goes to index 0. This relies on the list box showing this same
                                // collection in the same order.
                                collection.Insert(listBox.SelectedIndex + 1, newItem);
                                listBox.SelectedIndex++;
                                successCount++;
                            }
                        }
                    }
                }
            }
            // All rejected keys are reported together in one message box after the loop, one line
            // each.
            if (errorStringBuilder.Length > 0)
                MessageBox.Show(errorStringBuilder.ToString(), "Invalid Input", MessageBoxButton.OK, MessageBoxImage.Exclamation);

            // Show properties
            if (successCount > 0) {
                // After at least one item is added, the properties tool window is opened if it is
                // closed and then selected, so the new item can be edited right away.
                PropertiesViewModel propertiesViewModel = this.ViewModel.Container.Resolve<PropertiesViewModel>();
                if (propertiesViewModel != null) {
                    if (!propertiesViewModel.IsOpen)
                        propertiesViewModel.IsOpen = true;
                    propertiesViewModel.IsSelected = true;
                }
            }
        }


		/// <summary>
		/// Called when a generic collection is cleared.
		/// </summary>
		/// <param name="collection">The collection to be cleared.</param>
		/// <param name="description">The description of the collection being cleared.</param>
		private void OnGenericCollectionClear(IList collection, string description) {
            // The default answer is No. The whole collection is emptied only on an explicit Yes,
            // no matter which items are selected.
            if (MessageBox.Show(string.Format("Would you like to clear the {0}s list?", description), "Clear", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes) {
                collection.Clear();
            }
        }


		/// <summary>
		/// Called when a generic collection item or items are moved.
		/// </summary>
		/// <param name="collection">The collection in which items are being moved.</param>
		/// <param name="moveDown">A value indicating whether to move down; otherwise, up.</param>
		private void OnGenericCollectionMove(IList collection, bool moveDown) {
            // List box positions are used directly as collection indexes, which holds only while
            // the list box displays this collection in order. Nothing happens without a list box
            // or a selection.
            ListBox listBox = this.ItemListBox;
            if ((listBox == null) || (listBox.SelectedItems.Count == 0)) return;
            object[] items = new object[listBox.SelectedItems.Count];
            listBox.SelectedItems.CopyTo(items, 0);
            // Sorting by current position, then reversing for a downward move, makes the item
            // nearest the direction of travel move first, so it makes room for its selected
            // neighbour. Example: moving down the items at 1 and 2 in a four-item list handles 2→3
            // first, then 1→2, and their relative order is kept.
            Array.Sort(items, (a, b) => listBox.Items.IndexOf(a).CompareTo(listBox.Items.IndexOf(b)));
            if (moveDown) Array.Reverse(items);
            foreach (object item in items) {
                // The index is read again for each item, because earlier moves in this loop shift
                // positions.
                int index = listBox.Items.IndexOf(item);
                if (moveDown) {
                    // An item already at the last position (or, in the upward branch, the first)
                    // stays where it is.
                    if (index < collection.Count - 1) {
                        object move = collection[index];
                        collection.RemoveAt(index);
                        collection.Insert(index + 1, move);
                    }
                }
                else {
                    if (index > 0) {
                        object move = collection[index];
                        collection.RemoveAt(index);
                        collection.Insert(index - 1, move);
                    }
                }
            }
            // The array is reversed back so that items[0] is the topmost selected item again; only
            // that item stays selected after the move, and the rest of the multi-selection is
            // lost.
            if (moveDown) Array.Reverse(items);
            listBox.SelectedItem = items[0];
        }


		/// <summary>
		/// Called when a generic collection item or items are removed.
		/// </summary>
		/// <param name="collection">The collection from which to remove items.</param>
		/// <param name="description">The description of the items being removed.</param>
		private void OnGenericCollectionRemove(IList collection, string description) {
            // Nothing happens without a list box for the current context; the prompt below asks
            // about every selected item at once.
            ListBox listBox = this.ItemListBox;
            if (listBox == null) return;
            // The selection is copied up front because removing from the collection changes the
            // list box's SelectedItems while the loop runs.
            object[] items = new object[listBox.SelectedItems.Count];
            listBox.SelectedItems.CopyTo(items, 0);
            // The prompt states the count, for example 'remove the 3 selected dynamic lexical
            // state(s)', and No is the default.
            if (MessageBox.Show(string.Format("Would you like to remove the {0} selected {1}(s)?", items.Length, description), "Remove", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes) {
                foreach (object item in items) {
                    // Each item's position is looked up just before it is removed, since earlier
                    // removals shift later indexes.
                    int index = listBox.Items.IndexOf(item);
                    collection.RemoveAt(index);
                    // The selection moves to the previous item and is clamped to the list.
                    // Removing index 3 of 5 leaves 4 items and selects 2; removing index 0 selects
                    // the new first item. Removing the only item gives Min(-1, 0) = -1, which
                    // clears the selection.
                    listBox.SelectedIndex = Math.Min(collection.Count - 1, Math.Max(0, index - 1));
                }
            }
        }


		/// <summary>
		/// Called when a dynamic lexical pattern group is added.
		/// </summary>
		/// <param name="collection">The collection to which an item is added.</param>
		private void OnDynamicLexicalPatternGroupAdd(IList<DynamicLexicalPatternGroup> collection) {
            // Pattern groups are added without a key dialog or validation. An empty group is
            // inserted after the current selection (at 0 when nothing is selected), then selected
            // and handed to the properties tool window for editing.
            if (this.ItemListBox == null) return;
            DynamicLexicalPatternGroup newItem = new DynamicLexicalPatternGroup();
            int index = this.ItemListBox.SelectedIndex + 1;
            collection.Insert(index, newItem);
            this.ItemListBox.SelectedIndex = index;
            this.ActivatePropertiesToolWindow();
        }


		/// <summary>
		/// Called when a dynamic lexical scope is added.
		/// </summary>
		/// <param name="collection">The collection to which an item is added.</param>
		private void OnDynamicLexicalScopeAdd(IList<DynamicLexicalScope> collection) {
            if (this.ItemListBox == null) return;
            // A new scope gets both a start and an end pattern group, each seeded with one
            // placeholder pattern text, so both sides exist before the user edits them in the
            // properties window.
            DynamicLexicalScope newItem = new DynamicLexicalScope();

            newItem.StartLexicalPatternGroup = new DynamicLexicalPatternGroup();
            newItem.StartLexicalPatternGroup.Patterns.Add("(Enter start pattern)");

            newItem.EndLexicalPatternGroup = new DynamicLexicalPatternGroup();
            newItem.EndLexicalPatternGroup.Patterns.Add("(Enter end pattern)");

            int index = this.ItemListBox.SelectedIndex + 1;
            collection.Insert(index, newItem);
            this.ItemListBox.SelectedIndex = index;
            this.ActivatePropertiesToolWindow();
        }


        /// <summary>
        /// Shows the properties tool window and gives it focus.
        /// </summary>
        private void ActivatePropertiesToolWindow() {
            // OnGenericCollectionAdd sets IsOpen and IsSelected, but this sets only IsActive.
            // Nothing happens if the container yields no view model.
            PropertiesViewModel vm = this.ViewModel.Container.Resolve<PropertiesViewModel>();
            if (vm != null)
                vm.IsActive = true;
        }


		/// <summary>
		/// Changes the context of the wizard.
		/// </summary>
		/// <param name="contextId">The unique identifier of the context.</param>
		/// <param name="dataContext">The context data.</param>
		private void ChangeContext(int contextId, object dataContext) {
            // The wizard's page index is set equal to the context id, so every ContextId used in
            // this class must match a page position in the wizard.
            wizard.SelectedIndex = contextId;

            // Disable all item sources
            dynamicLexicalScopeListBox.ItemsSource = null;
            // The three lists bound to a single lexical state are detached first, so none of them
            // keeps showing the collections of a state that was selected before. Only the list
            // that matches the new context is bound again below.
            dynamicChildLexicalStateListBox.ItemsSource = null;
            dynamicLexicalPatternGroupListBox.ItemsSource = null;

            // Setup some page-specific properties
            switch (contextId) {
                // Contexts 4, 5 and 6 require dataContext to be a DynamicLexicalState, and the
                // cast throws otherwise. The first entry is selected so that the property grid and
                // the command states have an item to work on.
                case 4:
                    dynamicLexicalScopeListBox.ItemsSource = ((DynamicLexicalState)dataContext).LexicalScopes;
                    if (dynamicLexicalScopeListBox.Items.Count > 0)
                        dynamicLexicalScopeListBox.SelectedIndex = 0;
                    break;
                case 5:
                    dynamicChildLexicalStateListBox.ItemsSource = ((DynamicLexicalState)dataContext).ChildLexicalStates;
                    if (dynamicChildLexicalStateListBox.Items.Count > 0)
                        dynamicChildLexicalStateListBox.SelectedIndex = 0;
                    break;
                case 6:
                    dynamicLexicalPatternGroupListBox.ItemsSource = ((DynamicLexicalState)dataContext).LexicalPatternGroups;
                    if (dynamicLexicalPatternGroupListBox.Items.Count > 0)
                        dynamicLexicalPatternGroupListBox.SelectedIndex = 0;
                    break;
            }

            // Handle property grid updates
            this.UpdatePropertyGrid();

            // Update menus
            ((DelegateCommandBase)this.ViewModel.AddCommand).RaiseCanExecuteChanged();
            ((DelegateCommandBase)this.ViewModel.ClearCommand).RaiseCanExecuteChanged();
            ((DelegateCommandBase)this.ViewModel.RemoveCommand).RaiseCanExecuteChanged();
            ((DelegateCommandBase)this.ViewModel.SelectAllCommand).RaiseCanExecuteChanged();
            ((DelegateCommandBase)this.ViewModel.MoveUpCommand).RaiseCanExecuteChanged();
            ((DelegateCommandBase)this.ViewModel.MoveDownCommand).RaiseCanExecuteChanged();
        }


        /// <summary>
        /// Selects a <see cref="TreeViewItem"/>, recursing through the control's items, recognized by the specified context identifier.
        /// </summary>
        /// <param name="control">The control with items.</param>
        /// <param name="contextNode">The context node in a linked list of contexts being recursed.</param>
        private void SelectTreeViewItem(ItemsControl control, LinkedListNode<TreeItemContext> contextNode) {

            // Item containers for a level exist only once the generator has run, for example after
            // ItemsSource changes or after a node is expanded. Until then the call reschedules
            // itself at Loaded priority and retries, so the walk may finish after this method has
            // returned.
            if (control.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated) {
                foreach (object itemObject in control.Items) {
                    TreeItem item = itemObject as TreeItem;
                    if (item != null) {
                        // A step matches on ContextId and, when the step carries Data, also on
                        // reference equality with the item's DataContext. A step without Data
                        // takes the first item with that id, and the break below stops the search
                        // at the first match on each level.
                        if (item.ContextId == contextNode.Value.Id && (contextNode.Value.Data == null || item.DataContext == contextNode.Value.Data)) {
                            object dataItem = control.ItemContainerGenerator.ContainerFromItem(itemObject);
                            TreeViewItem treeViewItem = (TreeViewItem)dataItem;

                            // Intermediate steps expand their node so its children get containers,
                            // then recurse with the next step. The last step selects its node and
                            // scrolls it into view, which changes treeView.SelectedItem, the value
                            // the rest of this class reads to pick the context.
                            if (contextNode.Next != null) {
                                treeViewItem.IsExpanded = true;
                                this.SelectTreeViewItem(treeViewItem, contextNode.Next);
                            }
                            else {
                                treeViewItem.IsSelected = true;
                                treeViewItem.BringIntoView();
                            }
                            break;
                        }
                    }
                }
            }
            else {
                // The retry captures the same control and path node, so it resumes at the level
                // that was not ready.
                control.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (DispatcherOperationCallback)delegate(object arg) {
                    this.SelectTreeViewItem(control, contextNode);
                    return null;
                }, null);
            }
        }

        /// <summary>
        /// Called when the selected item of the tree view changed.
        /// </summary>
        private void OnTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
            // A cleared selection (NewValue null) or an item that is not a TreeItem leaves the
            // current context unchanged.
            TreeItem item = e.NewValue as TreeItem;
            if (item != null)
                this.ChangeContext(item.ContextId, item.DataContext);
        }

        /// <summary>
        /// Gets the list box associated with the item selected in the tree view.
        /// </summary>
        private ListBox ItemListBox {
            // Maps the selected tree item's ContextId to the list box that edits its collection.
            // Ids with no list, such as 0, 3 and 9 used elsewhere in this class, and an empty tree
            // selection give null. A null result makes the add, clear, remove, move and select-all
            // CanExecute methods return false.
            get {
                TreeItem selectedItem = treeView.SelectedItem as TreeItem;
                if (selectedItem != null)
                    switch (selectedItem.ContextId) {
                        case 5:
                            return this.dynamicChildLexicalStateListBox;
                        case 1:
                            return this.dynamicLexicalMacroListBox;
                        case 6:
                            return this.dynamicLexicalPatternGroupListBox;
                        case 4:
                            return this.dynamicLexicalScopeListBox;
                        case 2:
                            return this.dynamicLexicalStateListBox;
                        case 7:
                            return this.programmaticLexicalStateListBox;
                        case 8:
                            return this.programmaticTokenDeclarationListBox;
                    }
                return null;
            }
        }

		/// <summary>
		/// Determines whether the add command can execute.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the command can execute; otherwise, <c>false</c>.
		/// </returns>
		internal bool OnAddCanExecute() {
			// Add is available whenever the current context has a list, even with nothing
			// selected; new items then go to the top.
			return (this.ItemListBox != null);
		}

		/// <summary>
		/// Executes the add command.
		/// </summary>
		internal void OnAddExecute() {
			// Each case casts DataContext to the owner type of its context: DynamicLexer for 1 and
			// 2, DynamicLexicalState for 4, 5 and 6, ProgrammaticLexer for 7 and 8. Keyed
			// collections go through OnGenericCollectionAdd with its key dialog, while scopes (4)
			// and pattern groups (6) use their own adders.
			TreeItem selectedItem = this.treeView.SelectedItem as TreeItem;
            if (selectedItem != null) {
                switch (selectedItem.ContextId) {
                    case 5:
                         this.OnGenericCollectionAdd<DynamicLexicalStateRef>(((DynamicLexicalState)selectedItem.DataContext).ChildLexicalStates, "Dynamic Child Lexical State", key => new DynamicLexicalStateRef { Key = key });
                        break;
                    case 1:
                        this.OnGenericCollectionAdd<DynamicLexicalMacro>(((DynamicLexer)selectedItem.DataContext).LexicalMacros, "Dynamic Lexical Macro", key => new DynamicLexicalMacro { Key = key });
                        break;
                    case 6:
                        this.OnDynamicLexicalPatternGroupAdd(((DynamicLexicalState)selectedItem.DataContext).LexicalPatternGroups);
                        break;
                    case 4:
                        this.OnDynamicLexicalScopeAdd(((DynamicLexicalState)selectedItem.DataContext).LexicalScopes);
                        break;
                    case 2:
                        this.OnGenericCollectionAdd<DynamicLexicalState>(((DynamicLexer)selectedItem.DataContext).LexicalStates, "Dynamic Lexical State", key => new DynamicLexicalState { Key = key });
                        break;
                    case 7:
                        this.OnGenericCollectionAdd<ProgrammaticLexicalState>(((ProgrammaticLexer)selectedItem.DataContext).LexicalStates, "Programmatic Lexical State", key => new ProgrammaticLexicalState { Key = key });
                        break;
                    case 8:
                        this.OnGenericCollectionAdd<ProgrammaticTokenDeclaration>(((ProgrammaticLexer)selectedItem.DataContext).TokenDeclarations, "Programmatic Token Declaration", key => new ProgrammaticTokenDeclaration { Key = key });
                        break;
                }
            }
		}

		/// <summary>
		/// Determines whether the clear command can execute.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the command can execute; otherwise, <c>false</c>.
		/// </returns>
		internal bool OnClearCanExecute() {
			ListBox listBox = this.ItemListBox;
            // Clear is enabled only while an item is selected, although it empties the whole list.
            return ((listBox != null) && (listBox.SelectedIndex != -1));
		}

		/// <summary>
		/// Executes the clear command.
		/// </summary>
		internal void OnClearExecute() {
			// Uses the same ContextId-to-collection mapping as OnAddExecute and passes a lowercase
			// description for the confirmation prompt.
			TreeItem selectedItem = treeView.SelectedItem as TreeItem;
            if (selectedItem != null) {
                switch (selectedItem.ContextId) {
                    case 5:
                        this.OnGenericCollectionClear(((DynamicLexicalState)selectedItem.DataContext).ChildLexicalStates, "dynamic child lexical state");
                        break;
                    case 1:
                        this.OnGenericCollectionClear(((DynamicLexer)selectedItem.DataContext).LexicalMacros, "dynamic lexical macro");
                        break;
                    case 4:
                        this.OnGenericCollectionClear(((DynamicLexicalState)selectedItem.DataContext).LexicalScopes, "dynamic lexical scope");
                        break;
                    case 6:
                        this.OnGenericCollectionClear(((DynamicLexicalState)selectedItem.DataContext).LexicalPatternGroups, "dynamic lexical pattern group");
                        break;
                    case 2:
                        this.OnGenericCollectionClear(((DynamicLexer)selectedItem.DataContext).LexicalStates, "dynamic lexical state");
                        break;
                    case 7:
                        this.OnGenericCollectionClear(((ProgrammaticLexer)selectedItem.DataContext).LexicalStates, "programmatic lexical state");
                        break;
                    case 8:
                        this.OnGenericCollectionClear(((ProgrammaticLexer)selectedItem.DataContext).TokenDeclarations, "programmatic token declaration");
                        break;
                }
            }
		}

		/// <summary>
		/// Executes when the command binding to determine if the <see cref="ApplicationCommands.Copy"/> command can execute occurs.
		/// </summary>
		private void OnItemListBoxCopyCommandCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			var listBox = this.ItemListBox;
			// Copy requires a selected item and at least two items in the list, the same condition
			// checked for cut and for moving.
			e.CanExecute = ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1));
			// Marking the query as handled stops the routed CanExecute query from travelling
			// further up the element tree.
			e.Handled = true;
		}

		/// <summary>
		/// Executes when the command binding executes the copy command.
		/// </summary>
		private void OnItemListBoxCopyCommandExecuted(object sender, ExecutedRoutedEventArgs e) {
			var listBox = this.ItemListBox;
			if ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1)) {
				// The selected objects themselves are stored, not copies; paste clones them when
				// they are inserted.
				object[] items = new object[listBox.SelectedItems.Count];
				listBox.SelectedItems.CopyTo(items, 0);
				try {
					// Any exception while storing the data is swallowed, so copy never reports a
					// failure.
					Clipboard.SetData(ClipboardType, items);
				}
				catch {
				}
			}
        }


		/// <summary>
		/// Executes when the command binding to determine if the <see cref="ApplicationCommands.Cut"/> command can execute occurs.
		/// </summary>
		private void OnItemListBoxCutCommandCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			var listBox = this.ItemListBox;
			e.CanExecute = ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1));
			e.Handled = true;
		}

		/// <summary>
		/// Executes when the command binding executes the cut command.
		/// </summary>
		private void OnItemListBoxCutCommandExecuted(object sender, ExecutedRoutedEventArgs e) {
			var listBox = this.ItemListBox;
			// Cut first stores the selection the way copy does. It then removes the items from the
			// owning collection only for dynamic lexical states (2) and pattern groups (6); in
			// other contexts the list stays unchanged.
			var selectedItem = this.treeView.SelectedItem as TreeItem;
			if ((selectedItem != null) && (listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1)) {
				object[] items = new object[listBox.SelectedItems.Count];
				listBox.SelectedItems.CopyTo(items, 0);
				try {
					Clipboard.SetData(ClipboardType, items);
				}
				catch {
				}

				switch(selectedItem.ContextId) {
					case 2: {
							DynamicLexer container = (DynamicLexer)selectedItem.DataContext;
							// The foreach casts each stored object to the context's item type.
							// Each object is removed by reference, scanning from the end and
							// stopping at the first match, so exactly one entry is removed per
							// stored object that is found.
							foreach(DynamicLexicalState child in items) {
								for (int index = container.LexicalStates.Count - 1; index >= 0; index--) {
									if (container.LexicalStates[index] == child) {
										container.LexicalStates.RemoveAt(index);
										break;
									}
								}
							}
							break;
						}
					case 6: {
							DynamicLexicalState container = (DynamicLexicalState)selectedItem.DataContext;
							foreach(DynamicLexicalPatternGroup child in items) {
								for (int index = container.LexicalPatternGroups.Count - 1; index >= 0; index--) {
									if (container.LexicalPatternGroups[index] == child) {
										container.LexicalPatternGroups.RemoveAt(index);
										break;
									}
								}
							}
							break;
						}
				}
			}
        }


		/// <summary>
		/// Executes when the command binding to determine if the <see cref="ApplicationCommands.Paste"/> command can execute occurs.
		/// </summary>
		private void OnItemListBoxPasteCommandCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			// Paste targets the same two contexts that cut removes from: context 2 takes
			// DynamicLexicalState and context 6 takes DynamicLexicalPatternGroup. Any other
			// context leaves dataType null, which keeps paste disabled.
			Type dataType = null;
			var selectedItem = this.treeView.SelectedItem as TreeItem;
			if (selectedItem != null) {
				switch(selectedItem.ContextId) {
					case 2:
						dataType = typeof(DynamicLexicalState);
						break;
					case 6:
						dataType = typeof(DynamicLexicalPatternGroup);
						break;
				}
			}
			e.CanExecute = false;
			bool containsDataType = false;
			try {
				// Paste is enabled as soon as one stored object is assignable to the target type,
				// so a mixed selection still enables it. The paste handler then skips the objects
				// that don't fit.
				if ((dataType != null) && Clipboard.ContainsData(ClipboardType)) {
					IList items = Clipboard.GetData(ClipboardType) as IList;
					if (items != null) {
						foreach(object itemObject in items) {
							if (dataType.IsAssignableFrom(itemObject.GetType())) {
								containsDataType = true;
								break;
							}
						}
					}
				}
			}
			catch {
			}
			// If reading the stored data throws, containsDataType stays false and paste stays
			// disabled.
			e.CanExecute = containsDataType;
			e.Handled = true;
		}

		/// <summary>
		/// Executes when the command binding executes the paste command.
		/// </summary>
		private void OnItemListBoxPasteCommandExecuted(object sender, ExecutedRoutedEventArgs e) {
			// The stored objects are read once. A failure leaves items null, and nothing is
			// pasted.
			IList items = null;
			try {
				if (Clipboard.ContainsData(ClipboardType))
					items = Clipboard.GetData(ClipboardType) as IList;
			}
			catch {
			}
			var listBox = this.ItemListBox;
			if ((items != null) && (listBox != null)) {
				var selectedItem = this.treeView.SelectedItem as TreeItem;
				if (selectedItem != null) {

					switch(selectedItem.ContextId) {
						case 2: {
								DynamicLexer container = (DynamicLexer)selectedItem.DataContext;
								foreach(object itemObject in items) {
									DynamicLexicalState item = itemObject as DynamicLexicalState;
									if (item != null) {
										// The collection receives the result of Clone() instead of
										// the stored object. Inserts go after the selected index
										// and the selection follows each one: with index 1
										// selected, two pasted states land at 2 and 3.
										container.LexicalStates.Insert(listBox.SelectedIndex + 1, (DynamicLexicalState)item.Clone());
										listBox.SelectedIndex++;
									}
								}
								break;
							}
						case 6: {
								DynamicLexicalState container = (DynamicLexicalState)selectedItem.DataContext;
								foreach(object itemObject in items) {
									DynamicLexicalPatternGroup item = itemObject as DynamicLexicalPatternGroup;
									if (item != null) {
										container.LexicalPatternGroups.Insert(listBox.SelectedIndex + 1, (DynamicLexicalPatternGroup)item.Clone());
										listBox.SelectedIndex++;
									}
								}
							break;
							}
                    }
				}
			}
        }


		/// <summary>
		/// Executes when the mouse double-clicks on the selection.
		/// </summary>
		private void OnItemListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e) {
            // Double-clicking an item brings up the properties tool window for the selection.
            this.ActivatePropertiesToolWindow();
        }


		/// <summary>
		/// Executes when the list box pattern group right button is pressed up.
		/// </summary>
		private void OnItemListBoxMouseRightButtonUp(object sender, MouseButtonEventArgs e) {
			// The pattern dialog opens only when the tree item's data is a DynamicLexicalState and
			// the list selection is a DynamicLexicalPatternGroup, as in the pattern group list of
			// context 6. Any other combination returns without doing anything.
			ListBox listBox = this.ItemListBox;
            if (listBox == null) return;

            TreeItem selectedItem = this.treeView.SelectedItem as TreeItem;
            if (selectedItem == null) return;

            DynamicLexicalState dynamicLexicalState = selectedItem.DataContext as DynamicLexicalState;
            if (dynamicLexicalState == null) return;

            DynamicLexicalPatternGroup dynamicLexicalPatternGroup = listBox.SelectedItem as DynamicLexicalPatternGroup;
            if (dynamicLexicalPatternGroup == null) return;

            DynamicLexicalPatternWindow wnd = new DynamicLexicalPatternWindow(dynamicLexicalState, dynamicLexicalPatternGroup);
            wnd.Owner = this.ViewModel.Container.Resolve<Shell.Shell>();
            // The dialog is modal over the shell, and its result is not read here.
            wnd.ShowDialog();
        }


		/// <summary>
		/// Executes when the list box selection changes.
		/// </summary>
		private void OnItemListBoxSelectionChanged(object sender, SelectionChangedEventArgs e) {
            ((DelegateCommandBase)this.ViewModel.ClearCommand).RaiseCanExecuteChanged();
            ((DelegateCommandBase)this.ViewModel.RemoveCommand).RaiseCanExecuteChanged();
            ((DelegateCommandBase)this.ViewModel.MoveUpCommand).RaiseCanExecuteChanged();
            ((DelegateCommandBase)this.ViewModel.MoveDownCommand).RaiseCanExecuteChanged();
        }


		/// <summary>
		/// Determines whether the move down command can execute.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the command can execute; otherwise, <c>false</c>.
		/// </returns>
		internal bool OnMoveDownCanExecute() {
			ListBox listBox = this.ItemListBox;
            // Moving needs a selection and at least two items. Items that cannot move further are
            // handled inside OnGenericCollectionMove.
            return ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1));
		}

		/// <summary>
		/// Executes the move down command.
		/// </summary>
		internal void OnMoveDownExecute() {
			// Uses the same context mapping as OnAddExecute; passing true moves the selection one
			// place toward the end of the collection.
			TreeItem selectedItem = this.treeView.SelectedItem as TreeItem;
            if (selectedItem != null) {
                switch (selectedItem.ContextId) {
                    case 5:
                        this.OnGenericCollectionMove(((DynamicLexicalState)selectedItem.DataContext).ChildLexicalStates, true);
                        break;
                    case 1:
                        this.OnGenericCollectionMove(((DynamicLexer)selectedItem.DataContext).LexicalMacros, true);
                        break;
                    case 4:
                        this.OnGenericCollectionMove(((DynamicLexicalState)selectedItem.DataContext).LexicalScopes, true);
                        break;
                    case 6:
                        this.OnGenericCollectionMove(((DynamicLexicalState)selectedItem.DataContext).LexicalPatternGroups, true);
                        break;
                    case 2:
                        this.OnGenericCollectionMove(((DynamicLexer)selectedItem.DataContext).LexicalStates, true);
                        break;
                    case 7:
                        this.OnGenericCollectionMove(((ProgrammaticLexer)selectedItem.DataContext).LexicalStates, true);
                        break;
                    case 8:
                        this.OnGenericCollectionMove(((ProgrammaticLexer)selectedItem.DataContext).TokenDeclarations, true);
                        break;
                }
            }
        }

		/// <summary>
		/// Determines whether the move up command can execute.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the command can execute; otherwise, <c>false</c>.
		/// </returns>
		internal bool OnMoveUpCanExecute() {
			ListBox listBox = this.ItemListBox;
            return ((listBox != null) && (listBox.SelectedIndex != -1) && (listBox.Items.Count > 1));
		}

		/// <summary>
		/// Executes the move up command.
		/// </summary>
		internal void OnMoveUpExecute() {
			// Mirror of OnMoveDownExecute, passing false so the selection moves one place toward
			// the start.
			TreeItem selectedItem = this.treeView.SelectedItem as TreeItem;
            if (selectedItem != null) {
                switch (selectedItem.ContextId) {
                    case 5:
                        this.OnGenericCollectionMove(((DynamicLexicalState)selectedItem.DataContext).ChildLexicalStates, false);
                        break;
                    case 1:
                        this.OnGenericCollectionMove(((DynamicLexer)selectedItem.DataContext).LexicalMacros, false);
                        break;
                    case 4:
                        this.OnGenericCollectionMove(((DynamicLexicalState)selectedItem.DataContext).LexicalScopes, false);
                        break;
                    case 6:
                        this.OnGenericCollectionMove(((DynamicLexicalState)selectedItem.DataContext).LexicalPatternGroups, false);
                        break;
                    case 2:
                        this.OnGenericCollectionMove(((DynamicLexer)selectedItem.DataContext).LexicalStates, false);
                        break;
                    case 7:
                        this.OnGenericCollectionMove(((ProgrammaticLexer)selectedItem.DataContext).LexicalStates, false);
                        break;
                    case 8:
                        this.OnGenericCollectionMove(((ProgrammaticLexer)selectedItem.DataContext).TokenDeclarations, false);
                        break;
                }
            }
        }

		/// <summary>
		/// Determines whether the remove command can execute.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the command can execute; otherwise, <c>false</c>.
		/// </returns>
		internal bool OnRemoveCanExecute() {
			ListBox listBox = this.ItemListBox;
            // Remove needs only a selection. OnGenericCollectionRemove asks the user to confirm
            // the number of items before removing them.
            return (listBox != null && listBox.SelectedIndex != -1);
		}

		/// <summary>
		/// Executes the remove command.
		/// </summary>
		internal void OnRemoveExecute() {
			// Dispatches with the same mapping and lowercase descriptions as OnClearExecute.
			TreeItem selectedItem = this.treeView.SelectedItem as TreeItem;
            if (selectedItem != null) {
                switch (selectedItem.ContextId) {
                    case 5:
                        this.OnGenericCollectionRemove(((DynamicLexicalState)selectedItem.DataContext).ChildLexicalStates, "dynamic child lexical state");
                        break;
                    case 1:
                        this.OnGenericCollectionRemove(((DynamicLexer)selectedItem.DataContext).LexicalMacros, "dynamic lexical macro");
                        break;
                    case 4:
                        this.OnGenericCollectionRemove(((DynamicLexicalState)selectedItem.DataContext).LexicalScopes, "dynamic lexical scope");
                        break;
                    case 6:
                        this.OnGenericCollectionRemove(((DynamicLexicalState)selectedItem.DataContext).LexicalPatternGroups, "dynamic lexical pattern group");
                        break;
                    case 2:
                        this.OnGenericCollectionRemove(((DynamicLexer)selectedItem.DataContext).LexicalStates, "dynamic lexical state");
                        break;
                    case 7:
                        this.OnGenericCollectionRemove(((ProgrammaticLexer)selectedItem.DataContext).LexicalStates, "programmatic lexical state");
                        break;
                    case 8:
                        this.OnGenericCollectionRemove(((ProgrammaticLexer)selectedItem.DataContext).TokenDeclarations, "programmatic token declaration");
                        break;
                }
            }
        }

		/// <summary>
		/// Determines whether the select all command can execute.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the command can execute; otherwise, <c>false</c>.
		/// </returns>
		internal bool OnSelectAllCanExecute() {
			ListBox listBox = this.ItemListBox;
			// Select all needs only a non-empty list, with or without a current selection.
			return ((listBox != null) && (listBox.Items.Count > 0));
		}

		/// <summary>
		/// Executes the select all command.
		/// </summary>
		internal void OnSelectAllExecute() {
			ListBox listBox = this.ItemListBox;
            if (listBox == null) return;
            listBox.SelectAll();
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Activates the UI so that the user can solve the syntax <paramref name="error"/>.
        /// </summary>
        public void ActivateForError(ValidationError error) {
            // Each group of error codes builds a path of TreeItemContext steps from the root (id
            // 0) down to the node that holds the faulty part and passes it to SelectTreeViewItem.
            // It then selects the offending item in that node's list if the list contains it, and
            // focuses the relevant control if it is visible. Codes not listed here do nothing.
            switch (error.Code) {

                #region Lexer

                case "LEX001":

                    // Select Lexer root tree item
                    var rootItems = new LinkedList<TreeItemContext>();
                    // A one-step path selects the lexer root, and the radio list that chooses the
                    // lexer type is focused next.
                    rootItems.AddLast(new TreeItemContext { Id = 0 });
                    this.SelectTreeViewItem(this.treeView, rootItems.First);

                    // Select the lexer type control
                    if (this.lexerTypeRadioButtonList.IsVisible)
                        this.lexerTypeRadioButtonList.Focus();

                    break;

                case "LEX010":
                case "LEX011":

                    // Select Dynamic Lexer tree item
                    var dynamicLexerItems = new LinkedList<TreeItemContext>();
                    dynamicLexerItems.AddLast(new TreeItemContext { Id = 0 });
                    // Id 2 is the dynamic lexer's states node, whose list is
                    // dynamicLexicalStateListBox.
                    dynamicLexerItems.AddLast(new TreeItemContext { Id = 2 });
                    this.SelectTreeViewItem(this.treeView, dynamicLexerItems.First);

                    // Select the dynamic lexer
                    if (this.dynamicLexicalStateListBox.IsVisible)
                        this.dynamicLexicalStateListBox.Focus();

                    break;

                case "LEX020":
                case "LEX021":
                case "LEX022":

                    // Select "Lexical Macros" tree item
                    var macroItems = new LinkedList<TreeItemContext>();
                    macroItems.AddLast(new TreeItemContext { Id = 0 });
                    // Id 1 is the macros node. LEX020 to LEX022 expect error.Context to be the
                    // macro itself, and it is selected only if the macro list currently contains
                    // it.
                    macroItems.AddLast(new TreeItemContext { Id = 1 });
                    this.SelectTreeViewItem(this.treeView, macroItems.First);

                    // Select the problem item if available
                    if ((error.Context != null) && this.dynamicLexicalMacroListBox.Items.Contains(error.Context))
                        this.dynamicLexicalMacroListBox.SelectedItem = error.Context;

                    // Select the macro list box
                    if (this.dynamicLexicalMacroListBox.IsVisible)
                        this.dynamicLexicalMacroListBox.Focus();
                    break;

                case "LEX030":
                case "LEX031":
                case "LEX032":
                case "LEX033":
                case "LEX034":
                case "LEX035":
                case "LEX036":

                    // Select "Lexical States" tree item
                    var stateItems = new LinkedList<TreeItemContext>();
                    // LEX030 to LEX036 use the same path as LEX010 and select error.Context in the
                    // state list when the list contains it.
                    stateItems.AddLast(new TreeItemContext { Id = 0 });
                    stateItems.AddLast(new TreeItemContext { Id = 2 });
                    this.SelectTreeViewItem(this.treeView, stateItems.First);

                    // Select the problem item if available
                    if ((error.Context != null) && this.dynamicLexicalStateListBox.Items.Contains(error.Context))
                        this.dynamicLexicalStateListBox.SelectedItem = error.Context;

                    // Select the state list box
                    if (this.dynamicLexicalStateListBox.IsVisible)
                        this.dynamicLexicalStateListBox.Focus();
                    break;

                case "LEX046":

                    // For LEX046, Context must be an object[] whose element 0 is the owning
                    // state's data and element 1 the scope. The cast fails for any other non-null
                    // type, and a null or shorter array ends the case.
                    object[] lex46Contexts = (object[])error.Context;
                    if (lex46Contexts == null || lex46Contexts.Length < 2) break;

                    // Select Dynamic Lexer | State tree item
                    var stateScopeItems = new LinkedList<TreeItemContext>();
                    stateScopeItems.AddLast(new TreeItemContext { Id = 0 });
                    stateScopeItems.AddLast(new TreeItemContext { Id = 2 });
                    // Step 3 carries element 0 as Data, so only the state node whose DataContext
                    // is that same object matches. Step 4 then opens that state's scopes page.
                    stateScopeItems.AddLast(new TreeItemContext { Id = 3, Data = lex46Contexts[0] });
                    stateScopeItems.AddLast(new TreeItemContext { Id = 4 });
                    this.SelectTreeViewItem(this.treeView, stateScopeItems.First);

                    // Select the problem item if available
                    if ((error.Context != null) && this.dynamicLexicalScopeListBox.Items.Contains(lex46Contexts[1]))
                        this.dynamicLexicalScopeListBox.SelectedItem = lex46Contexts[1];

                    // Select the scope list box
                    if (this.dynamicLexicalScopeListBox.IsVisible)
                        this.dynamicLexicalScopeListBox.Focus();
                    break;

                case "LEX040":
                case "LEX041":
                case "LEX042":

                    // Same two-element Context shape as LEX046. Element 1 is looked up in the
                    // child states list, and the path ends at id 5.
                    object[] lex040Contexts = (object[])error.Context;
                    if (lex040Contexts == null || lex040Contexts.Length < 2) break;

                    // Select Dynamic Lexer | State tree item
                    var stateChildStateItems = new LinkedList<TreeItemContext>();
                    stateChildStateItems.AddLast(new TreeItemContext { Id = 0 });
                    stateChildStateItems.AddLast(new TreeItemContext { Id = 2 });
                    stateChildStateItems.AddLast(new TreeItemContext { Id = 3, Data = lex040Contexts[0] });
                    stateChildStateItems.AddLast(new TreeItemContext { Id = 5 });
                    this.SelectTreeViewItem(this.treeView, stateChildStateItems.First);

                    // Select the problem item if available
                    if ((error.Context != null) && this.dynamicChildLexicalStateListBox.Items.Contains(lex040Contexts[1]))
                        this.dynamicChildLexicalStateListBox.SelectedItem = lex040Contexts[1];

                    // Select the child state list box
                    if (this.dynamicChildLexicalStateListBox.IsVisible)
                        this.dynamicChildLexicalStateListBox.Focus();
                    break;

                case "LEX050":
                case "LEX051":
                case "LEX052":
                case "LEX053":
                case "LEX054":
                case "LEX055":
                case "LEX056":
                case "LEX057":

                    object[] lex050Contexts = (object[])error.Context;
                    if (lex050Contexts == null || lex050Contexts.Length < 2) break;

                    // Select Dynamic Lexer | State tree item
                    bool isScope = lex050Contexts[1] is DynamicLexicalScope;
                    // Element 1 decides the page: a DynamicLexicalScope leads to the scopes page
                    // (id 4) and its list, and anything else to the pattern groups page (id 6).
                    var selectedListBox = isScope ? this.dynamicLexicalScopeListBox : this.dynamicLexicalPatternGroupListBox;
                    var patternGroupItems = new LinkedList<TreeItemContext>();
                    patternGroupItems.AddLast(new TreeItemContext { Id = 0 });
                    patternGroupItems.AddLast(new TreeItemContext { Id = 2 });
                    patternGroupItems.AddLast(new TreeItemContext { Id = 3, Data = lex050Contexts[0] });
                    patternGroupItems.AddLast(new TreeItemContext { Id = isScope ? 4 : 6 });
                    this.SelectTreeViewItem(this.treeView, patternGroupItems.First);

                    // Select the problem item if available
                    if ((error.Context != null) && selectedListBox.Items.Contains(lex050Contexts[1]))
                        selectedListBox.SelectedItem = lex050Contexts[1];

                    // Select the scope or pattern group list box
                    if (selectedListBox.IsVisible)
                        selectedListBox.Focus();
                    break;

                #endregion

                #region Dataflow

                case "LEX060":
                case "LEX061":

                    // Select Dataflow Lexer tree item
                    var dataflowItems = new LinkedList<TreeItemContext>();
                    dataflowItems.AddLast(new TreeItemContext { Id = 0 });
                    // Id 9 is the dataflow lexer node. LEX060 focuses the image file button and
                    // LEX061 the parser name text box.
                    dataflowItems.AddLast(new TreeItemContext { Id = 9 });
                    this.SelectTreeViewItem(this.treeView, dataflowItems.First);

                    switch (error.Code) {
                        case "LEX060":
                            if (this.dataflowImageFileButton.IsVisible)
                                this.dataflowImageFileButton.Focus();
                            break;
                        case "LEX061":
                            if (this.dataflowParserNameTextBox.IsVisible)
                                this.dataflowParserNameTextBox.Focus();
                            break;
                    }

                    break;

                #endregion

                #region Programmatic

                case "LEX070":
                case "LEX071":
                case "LEX072":

                    // Select "Programmatic Lexer" tree item
                    var programmaticStateItems = new LinkedList<TreeItemContext>();
                    programmaticStateItems.AddLast(new TreeItemContext { Id = 0 });
                    // Id 7 is the programmatic lexer's states node; error.Context is matched
                    // against the items of programmaticLexicalStateListBox.
                    programmaticStateItems.AddLast(new TreeItemContext { Id = 7 });
                    this.SelectTreeViewItem(this.treeView, programmaticStateItems.First);

                    // Select the problem item if available
                    if ((error.Context != null) && this.programmaticLexicalStateListBox.Items.Contains(error.Context))
                        this.programmaticLexicalStateListBox.SelectedItem = error.Context;

                    // Select the state list box
                    if (this.programmaticLexicalStateListBox.IsVisible)
                        this.programmaticLexicalStateListBox.Focus();
                    break;

                case "LEX073":
                case "LEX074":
                case "LEX075":
                case "LEX076":

                    // Select "Programmatic Token Declarations" tree item
                    var tokenItems = new LinkedList<TreeItemContext>();
                    tokenItems.AddLast(new TreeItemContext { Id = 0 });
                    // Id 8 is the token declarations node, matched the same way against
                    // programmaticTokenDeclarationListBox.
                    tokenItems.AddLast(new TreeItemContext { Id = 8 });
                    this.SelectTreeViewItem(this.treeView, tokenItems.First);

                    // Select the problem item if available
                    if ((error.Context != null) && this.programmaticTokenDeclarationListBox.Items.Contains(error.Context))
                        this.programmaticTokenDeclarationListBox.SelectedItem = error.Context;

                    // Select the token declaration list box
                    if (this.programmaticTokenDeclarationListBox.IsVisible)
                        this.programmaticTokenDeclarationListBox.Focus();
                    break;

                #endregion

            }
        }


		/// <summary>
		/// Updates the UI to reflect lexer project changes.
		/// </summary>
		internal void UpdateUI() {
			
			// Update lexer type UI
			ILexer lexer = null;
			// A null project is treated like a project without a lexer and gets the placeholder
			// root.
			LanguageProject languageProject = this.ViewModel.LanguageProject;
			if (languageProject != null)
				lexer = languageProject.Lexer;

			// lexerType indexes the radio list: 0 none, 1 dynamic, 2 mergable programmatic, 3
			// non-mergable programmatic, 4 dataflow. OnChangeLexerButtonClick reads the same
			// indexes back.
			int lexerType = 0;
			var dynamicLexer = lexer as DynamicLexer;
			if (dynamicLexer != null) {
                // Each lexer kind gets a single root TreeItem wrapping it, and replacing
                // ItemsSource discards all nodes built before.
                this.treeView.ItemsSource = new TreeItem[] { new DynamicLexerViewModel(dynamicLexer) };
				lexerType = 1;
			}
			else {
				var programmaticLexer = lexer as ProgrammaticLexer;
				if (programmaticLexer != null) {
					this.treeView.ItemsSource = new TreeItem[] { new ProgrammaticLexerViewModel(programmaticLexer) };
					lexerType = (programmaticLexer.IsMergable ? 2 : 3);
				}
				else {
					var dataflowLexer = lexer as DataflowLexer;
					if (dataflowLexer != null) {
						this.treeView.ItemsSource = new TreeItem[] { new DataflowLexerViewModel(dataflowLexer) };
						lexerType = 4;
					}
					else {
						// Without a lexer the tree shows one placeholder root with ContextId 0, so
						// the root page is still selected and shown.
						treeView.ItemsSource = new TreeItem[] { new TreeItem { Header = "(no lexer)", ContextId = 0 } };
					}
				}
			}

			// Select the root lexer
			var items = new LinkedList<TreeItemContext>();
			items.AddLast(new TreeItemContext { Id = 0 });
			// ItemsSource was just replaced, so if the new containers are not generated yet,
			// SelectTreeViewItem defers the selection to the dispatcher.
			this.SelectTreeViewItem(this.treeView, items.First);

			// Select the proper lexer radio button
			lexerTypeRadioButtonList.SelectedIndex = lexerType;
        }

        #endregion


        #region UI Event Handlers

        /// <summary>
        /// Executes when the change data flow image file reference button clicked.
        /// </summary>
        private void OnChangeDataflowImageFileRefButtonClick(object sender, RoutedEventArgs e) {
            // Acts only when the project's lexer is a DataflowLexer, and replaces the image file
            // only when the dialog returns true.
            var currentLexer = this.ViewModel.LanguageProject.Lexer as DataflowLexer;
            if (currentLexer == null) return;

            var wnd = new FileRefWindow(currentLexer.ImageFile);
            wnd.Owner = this.ViewModel.Container.Resolve<Shell.Shell>();
            if (wnd.ShowDialog() != true) return;
            currentLexer.ImageFile = wnd.FileRef;
        }


        /// <summary>
        /// Executes when the change language button clicked.
        /// </summary>
        private void OnChangeLexerButtonClick(object sender, RoutedEventArgs e) {
            // The confirmation appears only when a lexer already exists, and No is the default
            // answer.
            LanguageProject languageProject = this.ViewModel.LanguageProject;
            if ((languageProject.Lexer != null) && (MessageBox.Show("There already is a lexer defined in this language project.  Changing lexer type will remove all data related to the existing lexer.  Are you sure you wish to continue?", "Change Lexer Type", MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No) == MessageBoxResult.No)) {
                return;
            }

            // The radio index picks the new lexer using the same numbering as UpdateUI; index 0 or
            // any other value sets the lexer to null.
            switch (this.lexerTypeRadioButtonList.SelectedIndex) {

                // LLDynamicLexer
                case 1:
                    var dynamicLexerWnd = new NewDynamicLexerWindow();
                    dynamicLexerWnd.Owner = this.ViewModel.Container.Resolve<Shell.Shell>();
                    // Cancelling the dynamic lexer dialog returns before UpdateUI and before the
                    // lexer changed event, so the project is left as it was.
                    if (dynamicLexerWnd.ShowDialog() != true) return;
                    dynamicLexerWnd.CreateLexer(this.ViewModel.LanguageProject);
                    break;

                // LLProgrammaticLexer
                case 2:
                case 3:
                    // Indexes 2 and 3 both create a ProgrammaticLexer and differ only in
                    // IsMergable, which UpdateUI maps back to 2 or 3.
                    ProgrammaticLexer programmaticLexer = new ProgrammaticLexer {
                        IsMergable = (this.lexerTypeRadioButtonList.SelectedIndex == 2),
                    };
                    // The new programmatic lexer starts with one state keyed 'Default'.
                    programmaticLexer.LexicalStates.Add(new ProgrammaticLexicalState { Key = "Default", Description = "Default" });

                    languageProject.Lexer = programmaticLexer;

                    break;

                // LLDataflowLexer
                case 4:
                    DataflowLexer dataflowLexer = new DataflowLexer();
                    languageProject.Lexer = dataflowLexer;
                    break;

                // None
                default:
                    languageProject.Lexer = null;
                    break;

            }

            // The tree is rebuilt before a sub node is selected, because the paths below must
            // match the new root.
            this.UpdateUI();

            switch (this.lexerTypeRadioButtonList.SelectedIndex) {

                // Dynamic
                case 1:

                    // Select Dynamic Lexer | State tree item
                    var dynamicLexerItems = new LinkedList<TreeItemContext>();
                    dynamicLexerItems.AddLast(new TreeItemContext { Id = 0 });
                    dynamicLexerItems.AddLast(new TreeItemContext { Id = 2 });
                    // A new dynamic lexer opens on its states node (id 2) and a programmatic one
                    // on its token declarations node (id 8). Other types stay on the root that
                    // UpdateUI selected.
                    this.SelectTreeViewItem(this.treeView, dynamicLexerItems.First);

                    break;

                // Programmatic
                case 2:
                case 3:

                    // Select Programmatic Lexer tree item
                    var programmaticLexerItems = new LinkedList<TreeItemContext>();
                    programmaticLexerItems.AddLast(new TreeItemContext { Id = 0 });
                    programmaticLexerItems.AddLast(new TreeItemContext { Id = 8 });
                    this.SelectTreeViewItem(this.treeView, programmaticLexerItems.First);

                    break;
            }

            // Trigger a lexer changed event
            this.ViewModel.RaiseLexerChangedEvent();
        }




        #endregion


        #region Property Grid Methods

        /// <summary>
        /// Updates the property grid with the selected object.
        /// </summary>
        private void UpdatePropertyGrid() {
            // The tree item's data is always passed as the selected object; the binding source
            // depends on the wizard page. Nothing happens if the container yields no properties
            // view model.
            PropertiesViewModel propertiesViewModel = this.ViewModel.Container.Resolve<PropertiesViewModel>();
            if (propertiesViewModel != null) {

                // Find the object that should be assigned to selected object property grid
                object selectedObject = null;
                Binding sourceBinding = null;
                TreeItem selectedTreeItem = this.treeView.SelectedItem as TreeItem;
                if (selectedTreeItem != null) {
                    selectedObject = selectedTreeItem.DataContext;
                }
                int selectedTabIndex = wizard.SelectedIndex;
                switch (selectedTabIndex) {
                    // On page 3 the grid's source is a one-element array holding the tree item's
                    // data, because that page has no list box to bind to.
                    case 3:
                        if (selectedTreeItem != null) {
                            sourceBinding = new Binding();
                            sourceBinding.Source = new object[] { selectedTreeItem.DataContext };
                            break;
                        }
                        else {
                            break;
                        }
                }
                // Every other page binds to the SelectedItems of the list box for the current
                // context, so the grid follows a multi-selection. When no list box applies, the
                // binding source is null.
                if (sourceBinding == null) {
                    sourceBinding = new Binding();
                    sourceBinding.Source = this.ItemListBox;
                    sourceBinding.Path = new PropertyPath(ListBox.SelectedItemsProperty);
                }
                propertiesViewModel.Bind(selectedObject, sourceBinding);
            }
        }

        #endregion



        /// <summary>
        /// Provides static references to the Clipboard.
        /// </summary>
        private static class Clipboard {
            /// <summary>
            /// This nested class hides System.Windows.Clipboard inside this view, so copy, cut and
            /// paste never touch the system clipboard. The single static slot is shared by all
            /// instances of the view.
            /// </summary>
            private static object dataObject;

            public static bool ContainsData(string name) {
                // The format name is ignored: any stored data counts, whatever name is asked for.
                return (dataObject != null);
            }

            public static object GetData(string name) {
                return dataObject;
            }

            public static void SetData(string name, object data) {
                // Stores the reference as given and replaces whatever was copied before rather
                // than adding to it.
                dataObject = data;
            }
        }
    }
}
