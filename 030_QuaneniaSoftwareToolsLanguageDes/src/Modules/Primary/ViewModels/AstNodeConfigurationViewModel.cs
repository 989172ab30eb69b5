/*
 * Edits a language project's list of AST nodes and the properties of whichever node is selected,
 * both shown through selectable decorator collections that wrap the project's live lists. One set
 * of shared commands (add, clear, move, remove, select all) serves both lists, and the focus
 * context decides which list each command acts on. Selection changes in either collection, and
 * changes to FocusContext or SelectedProperty, all pass through UpdateContext. UpdateContext
 * refreshes command availability and publishes the focused list's selection as SelectedObjects.
 * The constructor creates and registers the commands, and OnIsActiveChanged makes their active
 * flag follow the document's own.
 */
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.DialogWindows;
using Microsoft.Practices.Unity;
using Prism;
using Prism.Commands;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

	/// <summary>
	/// ViewModel for the <see cref="AstNodeConfigurationView"/>.
	/// </summary>
	public class AstNodeConfigurationViewModel : DocumentItemViewModel<AstNodeConfigurationView>, IActiveAware {

		#region Private Methods

		/// <summary>
		/// Shows the add-keys dialog and inserts each returned key into the focused list, just
		/// after the first selected item or at index 0 when nothing is selected. For example, with
		/// the first selected item at index 2, keys "Foo" and "Bar" land at indexes 3 and 4. Keys
		/// are checked one by one, so invalid or duplicate keys are only reported while the rest
		/// are still added.
		/// </summary>
		private void OnAddCommandExecute(object parameter) {
			var badKeyErrors = new StringBuilder();
			var itemCount = 0;

			var dialog = Container.Resolve<AddNewKeyWindowViewModel>();

			if (focusContext == AstNodeConfigurationFocusContext.Properties) {
				// Properties belong to a node, so with no node selected there is nowhere to add
				// them and the dialog is not shown.
				if (SelectedAstNode == null)
					return;

				dialog.Title = "Add AST Node Properties";
				if (dialog.ShowModal() == true) {
					var insertIndex = 0;
					var currentIndex = this.Properties.GetIndexOfFirstSelectedItem();
					if (currentIndex != null)
						insertIndex = currentIndex.Value + 1;

					foreach (var key in dialog.GetKeys()) {
						var item = new AstNodeProperty() {
							Key = key.Trim(),
						};
						// The first character must be a letter whose upper and lower forms differ,
						// so "1abc" is rejected, and so is a letter from a script without case.
						if ((!char.IsLetter(item.Key[0])) || (char.ToLower(item.Key[0]) == char.ToUpper(item.Key[0])))
							badKeyErrors.AppendFormat("The key '{0}' must start with a letter that has a distinct upper and lowercase variation.\r\n", item.Key);
						else if (SelectedAstNode.Item.Properties.ContainsKeyedObject(item.Key))
							badKeyErrors.AppendFormat("The key '{0}' is already declared.\r\n", item.Key);
						else {
							// The generated description keeps the case of its first character and
							// lowercases the rest, giving sentence case.
							item.Description = QuaneniaSoftware.Text.Utility.StringHelper.CreateDescription(item.Key);
							if (!String.IsNullOrEmpty(item.Description) && (item.Description.Length > 1))
								item.Description = item.Description[0].ToString() + item.Description.Substring(1).ToLowerInvariant();
							SelectedAstNode.Item.Properties.Insert(insertIndex++, item);
							// The first added item replaces the current selection and each later
							// one extends it, so all new items end up selected together.
							var isMulti = (itemCount > 0);
							this.Properties.SelectWrappedItem(item, isMulti);

							itemCount++;
						}
					}
				}
			} else {
				dialog.Title = "Add AST Nodes";
				if (dialog.ShowModal() == true) {
					var insertIndex = 0;
					var currentIndex = this.AstNodes.GetIndexOfFirstSelectedItem();
					if (currentIndex != null)
						insertIndex = currentIndex.Value + 1;

					foreach (var key in dialog.GetKeys()) {
						var item = new AstNode() {
							Key = key.Trim(),
						};
						// A key such as "IExpression" ("I" followed by an uppercase letter) is
						// marked as an interface node, while "If" is not, because its second
						// character is lowercase.
						if ((item.Key.Length >= 2) && (item.Key[0] == 'I') && Char.IsUpper(item.Key[1]))
							item.Kind = AstNodeKind.Interface;
						if ((!char.IsLetter(item.Key[0])) || (char.ToLower(item.Key[0]) == char.ToUpper(item.Key[0])))
							badKeyErrors.AppendFormat("The key '{0}' must start with a letter that has a distinct upper and lowercase variation.\r\n", item.Key);
						else if (LanguageProject.AstNodes.ContainsKeyedObject(item.Key))
							badKeyErrors.AppendFormat("The key '{0}' is already declared.\r\n", item.Key);
						else {
							var descriptionKey = item.Key;
							// For interfaces, the leading "I" is dropped before the description is
							// built, so it comes from "Expression" rather than "IExpression".
							if (item.Kind == AstNodeKind.Interface)
								descriptionKey = descriptionKey.Substring(1);
							item.Description = QuaneniaSoftware.Text.Utility.StringHelper.CreateDescription(descriptionKey);
							if (!String.IsNullOrEmpty(item.Description) && (item.Description.Length > 1))
								item.Description = item.Description[0].ToString() + item.Description.Substring(1).ToLowerInvariant();
							LanguageProject.AstNodes.Insert(insertIndex++, item);
							var isMulti = (itemCount > 0);
							this.AstNodes.SelectWrappedItem(item, isMulti);

							itemCount++;
						}
					}
				}
			}

			// All validation errors are collected and shown in a single warning after the loop,
			// rather than one message box per bad key.
			if (badKeyErrors.Length > 0)
				Container.Resolve<IDialogManagerService>().ShowMessageBox(badKeyErrors.ToString(), "Invalid Input", MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.None);

			// Only runs when at least one item was actually added.
			if (itemCount > 0)
				ActivateCurrentSelectionContextPresenter(false);
		}

		/// <summary>
		/// Clear is enabled only when the focused list exists and has at least one entry; for
		/// properties, that also requires a selected node.
		/// </summary>
		private bool OnClearCommandCanExecute(object parameter) {
			if (focusContext == AstNodeConfigurationFocusContext.Properties)
				return (SelectedAstNode != null) && (SelectedAstNode.Item.Properties.Count > 0);
			else
				return (LanguageProject.AstNodes.Count > 0);
		}

		/// <summary>
		/// Both branches ask for confirmation first, with No as the default, and clear the
		/// underlying project lists rather than the decorator collections.
		/// </summary>
		private void OnClearCommandExecute(object parameter) {
			if (focusContext == AstNodeConfigurationFocusContext.Properties) {
				if (SelectedAstNode != null) {
					var result = Container.Resolve<IDialogManagerService>().ShowMessageBox("Would you like to clear the properties for the selected AST node?", "Clear", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
					if (MessageBoxResult.Yes == result)
						SelectedAstNode.Item.Properties.Clear();
				}
			} else {
				var result = Container.Resolve<IDialogManagerService>().ShowMessageBox("Would you like to clear the AST nodes list?", "Clear", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
				if (MessageBoxResult.Yes == result)
					LanguageProject.AstNodes.Clear();
			}
		}

		/// <summary>
		/// Moving is offered only in the Properties context, so the node list is never reordered by
		/// these commands.
		/// </summary>
		private bool OnMoveDownCommandCanExecute(object parameter) {
			return (focusContext == AstNodeConfigurationFocusContext.Properties) && (this.Properties != null) && (SelectedProperty != null) && this.Properties.CanMoveDown(SelectedProperty);
		}

		private void OnMoveDownCommandExecute(object parameter) {
			if (focusContext == AstNodeConfigurationFocusContext.Properties) {
				if ((this.Properties != null) && (SelectedProperty != null))
					this.Properties.MoveDown(SelectedProperty);
				// Refreshes command state after the move, so Up and Down become disabled once the
				// item reaches either end of the list.
				UpdateContext();
			}
		}

		private bool OnMoveUpCommandCanExecute(object parameter) {
			return (focusContext == AstNodeConfigurationFocusContext.Properties) && (this.Properties != null) && (SelectedProperty != null) && this.Properties.CanMoveUp(SelectedProperty);
		}

		private void OnMoveUpCommandExecute(object parameter) {
			if (focusContext == AstNodeConfigurationFocusContext.Properties) {
				if ((this.Properties != null) && (SelectedProperty != null))
					this.Properties.MoveUp(SelectedProperty);
				UpdateContext();
			}
		}

		/// <summary>
		/// Remove is enabled only when the focused collection exists and has a selection.
		/// </summary>
		private bool OnRemoveCommandCanExecute(object parameter) {
			if (focusContext == AstNodeConfigurationFocusContext.Properties) {
				if (this.Properties == null)
					return false;
				return this.Properties.HasSelection;
			} else {
				if (AstNodes == null)
					return false;
				return AstNodes.HasSelection;
			}
		}

		private void OnRemoveCommandExecute(object parameter) {
			if (focusContext == AstNodeConfigurationFocusContext.Properties) {
				if (SelectedAstNode != null) {
					// Takes a snapshot of the selection before anything is removed, because
					// removing items changes the selection being enumerated.
					var selectedItems = this.Properties.GetSelectedItems().ToArray();
					var message = string.Format("Would you like to remove the {0} selected AST node properties?", selectedItems.Length);
					var result = Container.Resolve<IDialogManagerService>().ShowMessageBox(message, "Invalid Input", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
					if (MessageBoxResult.Yes == result) {
						var currentIndex = this.Properties.GetIndexOfFirstSelectedItem();
						foreach (var item in selectedItems)
							SelectedAstNode.Item.Properties.Remove(item);
						// Clamps the old first-selected index to the shortened list. For example,
						// if the index was 3 and two of five properties are removed, the count
						// becomes 3 and min(2, 3) selects index 2. If every item is removed, the
						// count is 0, newIndex is -1, and nothing is selected.
						var newIndex = Math.Min(SelectedAstNode.Item.Properties.Count - 1, Math.Max(0, currentIndex.Value));
						if (newIndex != -1)
							this.Properties.SelectWrappedItem(SelectedAstNode.Item.Properties[newIndex], false);
					}
				}
			} else {
				// Same flow as the properties branch, applied to the project's node list.
				var selectedItems = this.AstNodes.GetSelectedItems().ToArray();
				var message = string.Format("Would you like to remove the {0} selected AST node(s)?", selectedItems.Length);
				if (MessageBoxResult.Yes == Container.Resolve<IDialogManagerService>().ShowMessageBox(message, "Invalid Input", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No)) {
					var currentIndex = this.AstNodes.GetIndexOfFirstSelectedItem();
					foreach (var item in selectedItems)
						LanguageProject.AstNodes.Remove(item);
					// Same clamp as above; with an empty list it yields -1 and nothing is
					// selected.
					var newIndex = Math.Min(LanguageProject.AstNodes.Count - 1, Math.Max(0, currentIndex.Value));
					if (newIndex != -1)
						AstNodes.SelectWrappedItem(LanguageProject.AstNodes[newIndex], false);
				}
			}
		}

		/// <summary>
		/// SelectAll has no can-execute check, so it silently does nothing when the focused
		/// collection is null.
		/// </summary>
		private void OnSelectAllCommandExecute(object parameter) {
			if (focusContext == AstNodeConfigurationFocusContext.Properties) {
				if (this.Properties != null)
					this.Properties.SelectAll();
			} else {
				if (AstNodes != null)
					AstNodes.SelectAll();
			}
		}

		/// <summary>
		/// Both selection handlers route through UpdateContext, so either list's selection keeps
		/// the commands and SelectedObjects current.
		/// </summary>
		private void OnAstNodesSelectionChanged(object sender, EventArgs e) {
			UpdateContext();
		}

		private void OnPropertiesSelectionChanged(object sender, EventArgs e) {
			UpdateContext();
		}

		/// <summary>
		/// Updates the context.
		/// </summary>
		private void UpdateContext() {
			// Only the four commands that have a can-execute check are refreshed; Add and
			// SelectAll have none. Each check skips a command that has not been created yet.
			if (this.ClearCommand != null)
				this.ClearCommand.RaiseCanExecuteChanged();
			if (this.MoveDownCommand != null)
				this.MoveDownCommand.RaiseCanExecuteChanged();
			if (this.MoveUpCommand != null)
				this.MoveUpCommand.RaiseCanExecuteChanged();
			if (this.RemoveCommand != null)
				this.RemoveCommand.RaiseCanExecuteChanged();

			// SelectedObjects always reflects the focused list; it becomes null when that list's
			// collection does not exist.
			if (focusContext == AstNodeConfigurationFocusContext.Properties)
				SelectedObjects = (this.Properties != null ? this.Properties.GetSelectedItems() : null);
			else
				SelectedObjects = (AstNodes != null ? AstNodes.GetSelectedItems() : null);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Activates this document item to point to a corresponding error.
		/// </summary>
		/// <param name="error">The error.</param>
		public void ActivateForError(ValidationError error) {
			// Opens and selects this document. It goes on only when the error's context is an AST
			// node already in this list; it then selects that node alone and moves focus to the
			// node presenter. Other contexts just bring the document to the front.
			if (!IsOpen)
				IsOpen = true;
			IsSelected = true;

			var astNode = (error.Context as AstNode);
			if ((astNode != null) && (AstNodes != null) && (AstNodes.ContainsWrappedItem(astNode))) {
				AstNodes.SelectWrappedItem(astNode, false);
				View.FocusAstNodesPresenter();
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the command to add a new AST node.
		/// </summary>
		/// <value>The command to add a new AST node.</value>
		public DelegateCommand<object> AddCommand { get; private set; }

		/// <summary>
		/// Gets or sets the AST node list.
		/// </summary>
		/// <value>The AST node list.</value>
		public SelectableItemViewModelDecoratorObservableCollection<AstNode> AstNodes {
			get { return astNodes; }
			// Moves the SelectionChanged subscription from the old collection to the new one, so a
			// replaced collection no longer triggers UpdateContext.
			set {
				if (astNodes != value) {
					if (astNodes != null)
						astNodes.SelectionChanged -= OnAstNodesSelectionChanged;
					astNodes = value;
					if (astNodes != null)
						astNodes.SelectionChanged += OnAstNodesSelectionChanged;
					OnPropertyChanged(nameof(AstNodes));
				}
			}
		}
		private SelectableItemViewModelDecoratorObservableCollection<AstNode> astNodes;

		/// <summary>
		/// Gets the command to clear the AST node list.
		/// </summary>
		/// <value>The command to clear the AST node list.</value>
		public DelegateCommand<object> ClearCommand { get; private set; }

		/// <summary>
		/// Gets or sets the focus context.
		/// </summary>
		/// <value>The focus context.</value>
		public AstNodeConfigurationFocusContext FocusContext {
			get { return focusContext; }
			// Changing focus switches which list the shared commands target, so command state and
			// SelectedObjects are recomputed right away.
			set {
				if (focusContext != value) {
					focusContext = value;

					UpdateContext();
				}
			}
		}
		private AstNodeConfigurationFocusContext focusContext;

		/// <summary>
		/// Gets the command to move an AST node down.
		/// </summary>
		/// <value>The command to move an AST node down.</value>
		public DelegateCommand<object> MoveDownCommand { get; private set; }

		/// <summary>
		/// Gets the command to move an AST node up.
		/// </summary>
		/// <value>The command to move an AST node up.</value>
		public DelegateCommand<object> MoveUpCommand { get; private set; }

		/// <inheritdoc />
		protected override void OnLanguageProjectChanged() {
			// Rebuilds the node wrapper around the new project's list and selects its first node,
			// if there is one. A null project clears the list, which also detaches the old
			// selection handler.
			if (LanguageProject != null) {
				AstNodes = new SelectableItemViewModelDecoratorObservableCollection<AstNode>(LanguageProject.AstNodes);
				if (LanguageProject.AstNodes.Count > 0)
					AstNodes.SelectWrappedItem(LanguageProject.AstNodes[0], false);
			} else
				AstNodes = null;
		}

		/// <inheritdoc />
		protected override void OnIsActiveChanged() {
			// Mirrors the document's active state onto all six commands, so that only the active
			// document's commands take part in the shared commands they are registered with.
			base.OnIsActiveChanged();
			AddCommand.IsActive = IsActive;
			ClearCommand.IsActive = IsActive;
			MoveUpCommand.IsActive = IsActive;
			MoveDownCommand.IsActive = IsActive;
			RemoveCommand.IsActive = IsActive;
			SelectAllCommand.IsActive = IsActive;
		}

		/// <summary>
		/// Gets or sets the properties.
		/// </summary>
		/// <value>The properties.</value>
		public SelectableItemViewModelDecoratorObservableCollection<AstNodeProperty> Properties {
			get { return properties; }
			// Same subscription swap as AstNodes, for the properties collection.
			set {
				if (properties != value) {
					if (properties != null)
						properties.SelectionChanged -= OnPropertiesSelectionChanged;
					properties = value;
					if (properties != null)
						properties.SelectionChanged += OnPropertiesSelectionChanged;
					OnPropertyChanged(nameof(Properties));
				}
			}
		}
		private SelectableItemViewModelDecoratorObservableCollection<AstNodeProperty> properties;

		/// <summary>
		/// Gets the command to remove an AST node.
		/// </summary>
		/// <value>The command to remove an AST node.</value>
		public DelegateCommand<object> RemoveCommand { get; private set; }

		/// <summary>
		/// Gets the command to select all AST nodes.
		/// </summary>
		/// <value>The command to select all AST nodes.</value>
		public DelegateCommand<object> SelectAllCommand { get; private set; }

		/// <summary>
		/// Gets or sets the selected AST node.
		/// </summary>
		/// <value>The selected AST node.</value>
		public SelectableItemViewModelDecorator<AstNode> SelectedAstNode {
			get { return selectedAstNode; }
			// Each newly selected node gets a fresh properties collection wrapping that node's own
			// property list; with no selected node, Properties becomes null.
			set {
				if (selectedAstNode != value) {
					selectedAstNode = value;
					if (selectedAstNode != null)
						this.Properties = new SelectableItemViewModelDecoratorObservableCollection<AstNodeProperty>(selectedAstNode.Item.Properties);
					else
						this.Properties = null;
				}
			}
		}
		private SelectableItemViewModelDecorator<AstNode> selectedAstNode;

		/// <summary>
		/// Gets or sets the selected property.
		/// </summary>
		/// <value>The selected property.</value>
		public SelectableItemViewModelDecorator<AstNodeProperty> SelectedProperty {
			get { return selectedProperty; }
			set {
				// Only a real change triggers UpdateContext, which is what keeps the Move Up and
				// Move Down states in step with the selected property.
				if (selectedProperty != value) {
					selectedProperty = value;
					UpdateContext();
				}
			}
		}
		private SelectableItemViewModelDecorator<AstNodeProperty> selectedProperty;

		/// <summary>
		/// Gets the name of the view.
		/// </summary>
		/// <value>The name of the view.</value>
		protected override string ViewName => "AstNodeConfiguration";

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="AstNodeConfigurationViewModel"/> class.
		/// </summary>
		/// <param name="container">The container.</param>
		public AstNodeConfigurationViewModel(IUnityContainer container) : base(container, new AstNodeConfigurationView()) {
			// The title and icon are set before the commands are created; the commands must exist
			// before OnIsActiveChanged or UpdateContext uses them.
			Title = "AST Nodes";
			ImageSource = new BitmapImage(new Uri("/Resources/Images/Ast16.png", UriKind.Relative));

			// Add and SelectAll take no can-execute delegate, so they stay enabled whenever they
			// are active; the other four are governed by the checks above.
			AddCommand = new DelegateCommand<object>(OnAddCommandExecute);
			ClearCommand = new DelegateCommand<object>(OnClearCommandExecute, OnClearCommandCanExecute);
			MoveDownCommand = new DelegateCommand<object>(OnMoveDownCommandExecute, OnMoveDownCommandCanExecute);
			MoveUpCommand = new DelegateCommand<object>(OnMoveUpCommandExecute, OnMoveUpCommandCanExecute);
			RemoveCommand = new DelegateCommand<object>(OnRemoveCommandExecute, OnRemoveCommandCanExecute);
			SelectAllCommand = new DelegateCommand<object>(OnSelectAllCommandExecute);

			// Registers each local command with the matching shared command, so toolbar or menu
			// actions reach this document's handlers.
			Commands.Add.RegisterCommand(AddCommand);
			Commands.Clear.RegisterCommand(ClearCommand);
			Commands.MoveDown.RegisterCommand(MoveDownCommand);
			Commands.MoveUp.RegisterCommand(MoveUpCommand);
			Commands.Remove.RegisterCommand(RemoveCommand);
			Commands.SelectAll.RegisterCommand(SelectAllCommand);
		}

		/// <summary>
		/// Enumerates the focus contexts.
		/// </summary>
		public enum AstNodeConfigurationFocusContext {
			/// <summary>
			/// AST nodes
			/// </summary>
			Nodes,

			/// <summary>
			/// Properties
			/// </summary>
			Properties,
		}

		#endregion
	}
}
