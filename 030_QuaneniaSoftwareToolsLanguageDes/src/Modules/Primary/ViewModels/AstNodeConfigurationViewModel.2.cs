/*
 * View model for a document window that edits the language project's AST nodes and the properties
 * of the chosen node. Two selectable collections wrap the project's node list and the chosen
 * node's property list. FocusContext decides which of the two lists the shared Add, Clear, Remove
 * and SelectAll commands act on; MoveUp and MoveDown act only on properties. Selection changes in
 * either collection, and changes to FocusContext or SelectedProperty, all lead to UpdateContext.
 * UpdateContext refreshes command availability and publishes the focused list's selection as
 * SelectedObjects.
 */
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Utility;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Microsoft.Practices.Unity;
using Prism.Commands;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
  public class AstNodeConfigurationViewModel : DocumentItemViewModel<AstNodeConfigurationView>, Prism.IActiveAware {
    /// <summary>
    /// Names the list that currently has focus, and so the list that the shared commands act on.
    /// </summary>
    public enum AstNodeConfigurationFocusContext {
      Nodes,
      Properties
    }

    /// <summary>
    /// Wraps LanguageProject.AstNodes; it is rebuilt whenever the project changes, and is null when
    /// there is no project.
    /// </summary>
    private SelectableItemViewModelDecoratorObservableCollection<AstNode> astNodes;
    private AstNodeConfigurationFocusContext focusContext;
    /// <summary>
    /// Wraps the property list of the node in selectedAstNode, and is null while no node is chosen.
    /// </summary>
    private SelectableItemViewModelDecoratorObservableCollection<AstNodeProperty> properties;
    private SelectableItemViewModelDecorator<AstNode> selectedAstNode;
    private SelectableItemViewModelDecorator<AstNodeProperty> selectedProperty;

    /// <summary>
    /// Add and SelectAll get no can-execute predicate, so only the other four commands are
    /// refreshed by UpdateContext. Each command is registered with the matching entry in Commands,
    /// so the shared command can reach this view's handler.
    /// </summary>
    public AstNodeConfigurationViewModel(IUnityContainer container) : base(container, new AstNodeConfigurationView()) {
      this.Title = "AST Nodes";
      this.ImageSource = new BitmapImage(new Uri("/Resources/Images/Ast16.png", UriKind.Relative));

      this.AddCommand = new DelegateCommand<object>(this.OnAddCommandExecute);
      this.ClearCommand = new DelegateCommand<object>(this.OnClearCommandExecute, this.OnClearCommandCanExecute);
      this.MoveDownCommand = new DelegateCommand<object>(this.OnMoveDownCommandExecute, this.OnMoveDownCommandCanExecute);
      this.MoveUpCommand = new DelegateCommand<object>(this.OnMoveUpCommandExecute, this.OnMoveUpCommandCanExecute);
      this.RemoveCommand = new DelegateCommand<object>(this.OnRemoveCommandExecute, this.OnRemoveCommandCanExecute);
      this.SelectAllCommand = new DelegateCommand<object>(this.OnSelectAllCommandExecute);
      this.Commands.Add.RegisterCommand(this.AddCommand);
      this.Commands.Clear.RegisterCommand(this.ClearCommand);
      this.Commands.MoveDown.RegisterCommand(this.MoveDownCommand);
      this.Commands.MoveUp.RegisterCommand(this.MoveUpCommand);
      this.Commands.Remove.RegisterCommand(this.RemoveCommand);
      this.Commands.SelectAll.RegisterCommand(this.SelectAllCommand);
    }

    /// <summary>
    /// Asks for keys in a dialog, then trims and checks each key and inserts the valid ones. They
    /// go just after the first selected item of the focused list, or at index 0 if nothing is
    /// selected. For example, if the first selected index is 2 and the keys are "Foo" and "Bar",
    /// they land at 3 and 4. Invalid keys are gathered and reported together after the loop.
    /// </summary>
    private void OnAddCommandExecute(object parameter) {
      StringBuilder errorMessage = new StringBuilder();
      int numberOfItemsAdded = 0;
      
      AddNewKeyWindowViewModel wnd = this.Container.Resolve<AddNewKeyWindowViewModel>();
      // In property focus with no chosen node, the method returns before any dialog is shown.
      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        if (this.SelectedAstNode == null)
          return;

        wnd.Title = "Add AST Node Properties";

        bool? dialogResult = wnd.ShowModal();
        // Only a true result goes on; false or null adds nothing.
        if ((dialogResult == true) && (dialogResult.HasValue)) {

          int propertyInsertPosition = 0;
          // This index is taken from the Properties collection, despite the variable's name.
          int? indexOfFirstSelectedAstNode = this.Properties.GetIndexOfFirstSelectedItem();
          if (indexOfFirstSelectedAstNode.HasValue)
            propertyInsertPosition = indexOfFirstSelectedAstNode.Value + 1;

          foreach (string propertyKey in wnd.GetKeys()) {
            // Create the property
            AstNodeProperty property = new AstNodeProperty() {
              Key = propertyKey.Trim()
            };

            // The first character must be a letter whose upper and lower forms differ, so "1abc"
            // is rejected, and so is a letter with no case.
            if ((!char.IsLetter(property.Key[0])) || (char.ToLower(property.Key[0]) == char.ToUpper(property.Key[0]))) {
              errorMessage.AppendFormat("The key '{0}' must start with a letter that has a distinct upper and lowercase variation.\r\n", property.Key);

            } else if (this.SelectedAstNode.Item.Properties.ContainsKeyedObject(property.Key)) {
              // Keys that repeat inside one dialog batch are caught here as well, because earlier
              // keys of the batch are already inserted by this point.
              errorMessage.AppendFormat("The key '{0}' is already declared.\r\n", property.Key);

            } else {
              // Create the description
              property.Description = StringHelper.CreateDescription(property.Key);
              // Keeps the first character and lowercases the rest, so a description such as "Foo
              // Bar" becomes "Foo bar".
              if ((!String.IsNullOrEmpty(property.Description)) && (property.Description.Length > 1))
                property.Description = property.Description[0].ToString() + property.Description.Substring(1).ToLowerInvariant();

              // Add the property
              this.SelectedAstNode.Item.Properties.Insert(propertyInsertPosition++, property);
              // The flag is false only for the first item added in this batch and true for every
              // later one.
              this.Properties.SelectWrappedItem(property, (numberOfItemsAdded > 0));

              numberOfItemsAdded++;
            }
          }
        }

      } else {
        // Same flow as the property branch, but it checks and inserts against the project's node
        // list.
        wnd.Title = "Add AST Nodes";

        bool? dialogResult = wnd.ShowModal();
        if ((dialogResult == true) && (dialogResult.HasValue)) {

          int astNodeInsertPosition = 0;
          int? indexOfFirstSelectedAstNode = this.AstNodes.GetIndexOfFirstSelectedItem();
          if (indexOfFirstSelectedAstNode.HasValue)
            astNodeInsertPosition = indexOfFirstSelectedAstNode.Value + 1;

          foreach (string astNodeKey in wnd.GetKeys()) {
            // Create the AST node
            AstNode astNode = new AstNode() {
              Key = astNodeKey.Trim()
            };

            // Same first-letter rule as for property keys.
            if ((!char.IsLetter(astNode.Key[0])) || (char.ToLower(astNode.Key[0]) == char.ToUpper(astNode.Key[0]))) {
              errorMessage.AppendFormat("The key '{0}' must start with a letter that has a distinct upper and lowercase variation.\r\n", astNode.Key);

            } else if (this.LanguageProject.AstNodes.ContainsKeyedObject(astNode.Key)) {
              // Duplicate check against every node already in the project, including nodes added
              // earlier in this batch.
              errorMessage.AppendFormat("The key '{0}' is already declared.\r\n", astNode.Key);

            } else {
              // Create the description
              astNode.Description = StringHelper.CreateDescription(astNode.Key);
              // Same casing rule as for property descriptions.
              if ((!String.IsNullOrEmpty(astNode.Description)) && (astNode.Description.Length > 1))
                astNode.Description = astNode.Description[0].ToString() + astNode.Description.Substring(1).ToLowerInvariant();

              // Add the AST node
              this.LanguageProject.AstNodes.Insert(astNodeInsertPosition++, astNode);
              // As with properties, the flag is false only for the first node added.
              this.AstNodes.SelectWrappedItem(astNode, (numberOfItemsAdded > 0));

              numberOfItemsAdded++;
            }
          }
        }
      }

      // Show error
      if (errorMessage.Length > 0) {
        // Valid keys have already been inserted, so showing the errors does not undo them.
        IDialogManagerService dialogManager = this.Container.Resolve<IDialogManagerService>();
        dialogManager.ShowMessageBox(errorMessage.ToString(), "Invalid Input", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.None);
      }

      // The selection context presenter is activated without taking focus, and only when at least
      // one item was added.
      if (numberOfItemsAdded > 0)
        this.ActivateCurrentSelectionContextPresenter(false);
    }

    /// <summary>
    /// In property focus, Clear needs a chosen node that has properties; otherwise it needs a
    /// non-empty node list.
    /// </summary>
    private bool OnClearCommandCanExecute(object parameter) {
      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        return (
          (this.SelectedAstNode != null) &&
          (this.SelectedAstNode.Item.Properties.Count > 0)
        );
      }
      return (this.LanguageProject.AstNodes.Count > 0);
    }

    private void OnClearCommandExecute(object parameter) {
      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        if (this.SelectedAstNode != null) {
          // Asks for confirmation, with No as the default result, and clears only when the answer
          // is Yes.
          MessageBoxResult clearResult = this.Container.Resolve<IDialogManagerService>().ShowMessageBox("Would you like to clear the properties for the selected AST node?", "Clear", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
          if (clearResult == MessageBoxResult.Yes)
            this.SelectedAstNode.Item.Properties.Clear();
        }
      } else {
        // On Yes, clears the whole node list of the project.
        MessageBoxResult clearResult = this.Container.Resolve<IDialogManagerService>().ShowMessageBox("Would you like to clear the AST nodes list?", "Clear", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
        if (clearResult == MessageBoxResult.Yes)
          this.LanguageProject.AstNodes.Clear();
      }
    }

    /// <summary>
    /// Enabled only in property focus, with a selected property that the collection reports can
    /// move down.
    /// </summary>
    private bool OnMoveDownCommandCanExecute(object parameter) {
      return (
        (this.focusContext == AstNodeConfigurationFocusContext.Properties) &&
        (this.Properties != null) &&
        (this.SelectedProperty != null) &&
        (this.Properties.CanMoveDown(this.SelectedProperty))
      );
    }

    private void OnMoveDownCommandExecute(object parameter) {
      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        if ((this.Properties != null) && (this.SelectedProperty != null))
          this.Properties.MoveDown(this.SelectedProperty);

        // Called after the move because the new position changes what MoveUp and MoveDown allow.
        this.UpdateContext();
      }
    }

    private bool OnMoveUpCommandCanExecute(object parameter) {
      return (
        (this.focusContext == AstNodeConfigurationFocusContext.Properties) &&
        (this.Properties != null) &&
        (this.SelectedProperty != null) &&
        (this.Properties.CanMoveUp(this.SelectedProperty))
      );
    }

    private void OnMoveUpCommandExecute(object parameter) {
      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        if ((this.Properties != null) && (this.SelectedProperty != null))
          this.Properties.MoveUp(this.SelectedProperty);

        // Refreshes the move commands for the same reason as after a move down.
        this.UpdateContext();
      }
    }

    /// <summary>
    /// Enabled whenever the focused collection exists and has any selection.
    /// </summary>
    private bool OnRemoveCommandCanExecute(object parameter) {
      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        if (this.Properties == null)
          return false;

        return this.Properties.HasSelection;

      } else {
        if (this.AstNodes == null)
          return false;

        return this.AstNodes.HasSelection;
      }
    }

    private void OnRemoveCommandExecute(object parameter) {
      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        if (this.SelectedAstNode != null) {
          // Copies the selection into an array before anything is removed, so the loop and the
          // count do not follow later selection changes.
          var selectedItemArray = this.Properties.GetSelectedItems().ToArray();
          string message = string.Format("Would you like to remove the {0} selected AST node properties?", selectedItemArray.Length);
          MessageBoxResult removeResult = this.Container.Resolve<IDialogManagerService>().ShowMessageBox(
            message,
            "Invalid Input",
            MessageBoxButton.YesNo,
            MessageBoxImage.Question,
            MessageBoxResult.No);
          if (removeResult == MessageBoxResult.Yes) {
            // Captured before removal, so it still refers to the first selected position in the
            // old list.
            var firstSelectedIndex = this.Properties.GetIndexOfFirstSelectedItem();
            foreach (var property in selectedItemArray)
              this.SelectedAstNode.Item.Properties.Remove(property);

            // Clamps that index into the shrunken list. For example, with five properties where
            // indexes 1 and 2 are removed, three remain and index 1 is selected. If every property
            // is removed, the count is 0, so the result is -1 and nothing is selected.
            int selectIndex = Math.Min(this.SelectedAstNode.Item.Properties.Count - 1, Math.Max(0, firstSelectedIndex.Value));
            if (selectIndex != -1)
              this.Properties.SelectWrappedItem(this.SelectedAstNode.Item.Properties[selectIndex], false);
          }
        }

      } else {
        // Same snapshot, confirmation and reselection steps as for properties, applied to the
        // project's nodes.
        var selectedItemArray = this.AstNodes.GetSelectedItems().ToArray();
        string message = string.Format("Would you like to remove the {0} selected AST node(s)?", selectedItemArray.Length);
        MessageBoxResult removeResult = this.Container.Resolve<IDialogManagerService>().ShowMessageBox(message, "Invalid Input", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
        if (removeResult == MessageBoxResult.Yes) {
          var firstSelectedIndex = this.AstNodes.GetIndexOfFirstSelectedItem();
          foreach (var item in selectedItemArray)
            this.LanguageProject.AstNodes.Remove(item);
          // Same clamp as for properties: if all nodes are removed, selectIndex is -1.
          int selectIndex = Math.Min(this.LanguageProject.AstNodes.Count - 1, Math.Max(0, firstSelectedIndex.Value));
          if (selectIndex != -1)
            this.AstNodes.SelectWrappedItem(this.LanguageProject.AstNodes[selectIndex], false);
        }
      }
    }

    /// <summary>
    /// Selects every item of the focused list, if that list exists.
    /// </summary>
    private void OnSelectAllCommandExecute(object parameter) {
      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        if (this.Properties != null)
          this.Properties.SelectAll();
      } else if (this.AstNodes != null) {
        this.AstNodes.SelectAll();
      }
    }

    /// <summary>
    /// Both selection handlers only refresh the context.
    /// </summary>
    private void OnAstNodesSelectionChanged(object sender, EventArgs e) {
      this.UpdateContext();
    }

    private void OnPropertiesSelectionChanged(object sender, EventArgs e) {
      this.UpdateContext();
    }

    /// <summary>
    /// Tells each command that has a can-execute predicate to query it again. It then replaces
    /// SelectedObjects with the focused list's selection, or with null when that list is absent.
    /// </summary>
    private void UpdateContext() {
      if (this.ClearCommand != null)
        this.ClearCommand.RaiseCanExecuteChanged();
      if (this.MoveDownCommand != null)
        this.MoveDownCommand.RaiseCanExecuteChanged();
      if (this.MoveUpCommand != null)
        this.MoveUpCommand.RaiseCanExecuteChanged();
      if (this.RemoveCommand != null)
        this.RemoveCommand.RaiseCanExecuteChanged();

      if (this.focusContext == AstNodeConfigurationFocusContext.Properties) {
        // The base setter raises SelectedObjectsChanged only when the reference differs.
        this.SelectedObjects = ((this.Properties != null) ? this.Properties.GetSelectedItems() : null);
      } else {
        this.SelectedObjects = ((this.AstNodes != null) ? this.AstNodes.GetSelectedItems() : null);
      }
    }

    /// <summary>
    /// Opens and selects this document for a validation error. Only an AstNode context that is
    /// present in the wrapped list is selected and focused; any other context just brings the
    /// window forward.
    /// </summary>
    public void ActivateForError(ValidationError error) {
      if (!this.IsOpen)
        this.IsOpen = true;

      this.IsSelected = true;

      AstNode errorAstNode = (error.Context as AstNode);
      if (errorAstNode != null) {
        if ((this.AstNodes != null) && (this.AstNodes.ContainsWrappedItem(errorAstNode))) {
          this.AstNodes.SelectWrappedItem(errorAstNode, false);
          this.View.FocusAstNodesPresenter();
        }
      }
    }

    public DelegateCommand<object> AddCommand { get; private set; }

    /// <summary>
    /// The setter moves the SelectionChanged subscription from the old collection to the new one,
    /// so a discarded collection no longer triggers UpdateContext.
    /// </summary>
    public SelectableItemViewModelDecoratorObservableCollection<AstNode> AstNodes {
      get {
        return this.astNodes;
      }
      set {
        if (this.astNodes == value)
          return;

        if (this.astNodes != null)
          this.astNodes.SelectionChanged -= this.OnAstNodesSelectionChanged;

        this.astNodes = value;

        if (this.astNodes != null)
          this.astNodes.SelectionChanged += this.OnAstNodesSelectionChanged;

        this.OnPropertyChanged("AstNodes");
      }
    }

    public DelegateCommand<object> ClearCommand { get; private set; }

    /// <summary>
    /// A focus change re-evaluates which commands apply and which selection is published.
    /// </summary>
    public AstNodeConfigurationFocusContext FocusContext {
      get {
        return this.focusContext;
      }
      set {
        if (this.focusContext == value)
          return;
        this.focusContext = value;
        this.UpdateContext();
      }
    }

    public DelegateCommand<object> MoveDownCommand { get; private set; }

    public DelegateCommand<object> MoveUpCommand { get; private set; }

    /// <summary>
    /// Rebuilds the node wrapper for the new project and preselects its first node, if it has one.
    /// </summary>
    protected override void OnLanguageProjectChanged() {
      if (this.LanguageProject != null) {
        this.AstNodes = new SelectableItemViewModelDecoratorObservableCollection<AstNode>(this.LanguageProject.AstNodes);
        if (this.LanguageProject.AstNodes.Count > 0)
          this.AstNodes.SelectWrappedItem(this.LanguageProject.AstNodes[0], false);
      } else {
        this.AstNodes = null;
      }
    }

    /// <summary>
    /// Sets IsActive on all six commands to match the view's active state.
    /// </summary>
    protected override void OnIsActiveChanged() {
      base.OnIsActiveChanged();

      this.AddCommand.IsActive = this.IsActive;
      this.ClearCommand.IsActive = this.IsActive;
      this.MoveUpCommand.IsActive = this.IsActive;
      this.MoveDownCommand.IsActive = this.IsActive;
      this.RemoveCommand.IsActive = this.IsActive;
      this.SelectAllCommand.IsActive = this.IsActive;
    }

    /// <summary>
    /// Subscription handling is the same as for AstNodes.
    /// </summary>
    public SelectableItemViewModelDecoratorObservableCollection<AstNodeProperty> Properties {
      get {
        return this.properties;
      }
      set {
        if (this.properties == value)
          return;

        if (this.properties != null)
          this.properties.SelectionChanged -= this.OnPropertiesSelectionChanged;

        this.properties = value;

        if (this.properties != null)
          this.properties.SelectionChanged += this.OnPropertiesSelectionChanged;

        this.OnPropertyChanged("Properties");
      }
    }

    public DelegateCommand<object> RemoveCommand { get; private set; }

    public DelegateCommand<object> SelectAllCommand { get; private set; }

    /// <summary>
    /// Choosing a node rebuilds Properties around that node's property list, or sets it to null.
    /// Neither this setter nor the Properties setter calls UpdateContext.
    /// </summary>
    public SelectableItemViewModelDecorator<AstNode> SelectedAstNode {
      get {
        return this.selectedAstNode;
      }
      set {
        if (this.selectedAstNode == value)
          return;
        this.selectedAstNode = value;

        if (this.selectedAstNode != null) {
          this.Properties = new SelectableItemViewModelDecoratorObservableCollection<AstNodeProperty>(this.selectedAstNode.Item.Properties);
        } else {
          this.Properties = null;
        }
      }
    }

    /// <summary>
    /// MoveUp and MoveDown act on this item; changing it refreshes the commands and
    /// SelectedObjects.
    /// </summary>
    public SelectableItemViewModelDecorator<AstNodeProperty> SelectedProperty {
      get {
        return this.selectedProperty;
      }
      set {
        if (this.selectedProperty == value)
          return;
        this.selectedProperty = value;
        this.UpdateContext();
      }
    }

    protected override string ViewName {
      get {
        return "AstNodeConfiguration";
      }
    }
  }
}
