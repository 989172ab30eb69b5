using Microsoft.Practices.Unity;
using Prism;
using Prism.Commands;
using Prism.Events;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Windows;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using HighlightingStyle = QuaneniaSoftware.Text.LanguageSerialization.HighlightingStyle;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
	/// <summary>
	/// Represents a view model for the classification type configuration tool.
	/// </summary>
	public class ClassificationTypeConfigurationViewModel : DocumentItemViewModel<ClassificationTypeConfigurationView>, IActiveAware
	{

		/// <summary>
		/// Backing field for ClassificationTypes. The setter moves the SelectionChanged handler
		/// whenever this collection is replaced.
		/// </summary>
		private SelectableItemViewModelDecoratorObservableCollection<ClassificationType> classificationTypes;

		/// <summary>
		/// Initializes a new instance of the <see cref="ClassificationTypeConfigurationViewModel"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> for the instance.</param>
		public ClassificationTypeConfigurationViewModel(IUnityContainer container)
			: base(container, new ClassificationTypeConfigurationView()) {
			// Initialize values
			this.Title = "Classification Types";
			this.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Resources/Images/ClassificationTypes16.png", UriKind.Relative));

			// Add commands
			this.AddCommand = new DelegateCommand<object>(this.OnAddCommandExecute);
			// Clear and Remove have can-execute checks. They are re-queried from
			// OnClassificationTypesSelectionChanged, not on every collection change.
			this.ClearCommand = new DelegateCommand<object>(this.OnClearCommandExecute, this.OnClearCommandCanExecute);
			this.RemoveCommand = new DelegateCommand<object>(this.OnRemoveCommandExecute, this.OnRemoveCommandCanExecute);
			this.SelectAllCommand = new DelegateCommand<object>(this.OnSelectAllCommandExecute);
			// Local commands are registered with the shared application commands. Their IsActive
			// is kept in step with this window in OnIsActiveChanged, so the shared commands can
			// tell which window's command applies.
			Commands.Add.RegisterCommand(AddCommand);
			Commands.Clear.RegisterCommand(ClearCommand);
			Commands.Remove.RegisterCommand(RemoveCommand);
			Commands.SelectAll.RegisterCommand(SelectAllCommand);
		}

		/// <summary>
		/// Executes the AddCommand command
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnAddCommandExecute(object parameter) {
			// Show Add New Keys dialog
			StringBuilder sb = new StringBuilder();
			int validKeyCount = 0;
			// A new registry is filled by RegisterAll below, so the style lookups further down
			// read the built-in defaults from it.
			var highlightingStyleRegistry = new HighlightingStyleRegistry();
			var builtInClassificationProvider = new BuiltInClassificationTypeProvider(highlightingStyleRegistry);
			var availableClassificationTypes = builtInClassificationProvider.RegisterAll();
			var dialog = Container.Resolve<AddNewKeyWindowViewModel>();
			dialog.Title = "Add Classification Types";
			// Only populate the classification types that users would be interested in, filtering out classification types
			// that refer to Visual Studio specific settings such as compiler error, syntax error, etc.
			dialog.PredefinedKeys.AddRange(availableClassificationTypes.Select(x => x.Key)
				.Except(new[] { "CompilerError", "OtherError", "ReadOnlyRegion", "SyntaxError", "Warning" })
				.Where(x => !LanguageProject.ClassificationTypes.ContainsKeyedObject(x)));
			// The dialog result is a nullable bool.
			bool? showModal = dialog.ShowModal();
			bool b = true;
			// This test is the same as showModal == true. Both false and null (closed without a
			// result) add nothing.
			if ((showModal.GetValueOrDefault() == b) && showModal.HasValue) {
				// New items go right after the first selected item, or at the top when nothing is
				// selected. Example: first selected item at index 2 puts new items at 3, 4, 5 and
				// so on.
				int newInsertionIndex = 0;
				var index = ClassificationTypes.GetIndexOfFirstSelectedItem();
				if (index != null) {
					newInsertionIndex = index.Value + 1;
				}

				foreach (string key in dialog.GetKeys()) {
					var item = new ClassificationType {
						Key = key.Trim(),
						DefaultStyle = new HighlightingStyle(),
						DarkStyle = new DarkHighlightingStyle()
					};
					// Checks the trimmed key. Keys starting with a digit, a symbol or a letter
					// whose lower and upper forms are identical are rejected and reported, not
					// added.
					if (!char.IsLetter(item.Key[0]) || (char.ToLower(item.Key[0]).Equals(char.ToUpper(item.Key[0])))) {
						// The key doesn't start with a letter that has distinct upper and lowercase forms
						sb.AppendFormat("The key '{0}' must start with a letter that has a distinct upper and lowercase variation.\r\n", item.Key);
					}
					else if (LanguageProject.ClassificationTypes.ContainsKeyedObject(item.Key)) {
						// The key is already defined
						sb.AppendFormat("The key '{0}' is already declared.\r\n", item.Key);
					}
					else {
						// Update item Description and DefaultStyle based on built-in classification type info
						IClassificationType builtInClassificationType = builtInClassificationProvider[item.Key];
						// A key that is not built-in is still added, but with no description, an
						// empty default style and an empty dark style.
						if (builtInClassificationType != null) {
							item.Description = builtInClassificationType.Description;
							IHighlightingStyle builtInHighlightingStyle = highlightingStyleRegistry[builtInClassificationType];
							if (builtInHighlightingStyle != null) {
								item.DefaultStyle.Foreground = builtInHighlightingStyle.Foreground;
								item.DefaultStyle.Background = builtInHighlightingStyle.Background;
								item.DefaultStyle.BackgroundSpansVirtualSpace = builtInHighlightingStyle.BackgroundSpansVirtualSpace;
								item.DefaultStyle.Bold = builtInHighlightingStyle.Bold;
								item.DefaultStyle.Italic = builtInHighlightingStyle.Italic;
							}

							// Update the dark style from the dark color palette, if any
							item.DarkStyle.Foreground = highlightingStyleRegistry.DarkColorPalette?.GetForeground(builtInClassificationType.Key);
							item.DarkStyle.Background = highlightingStyleRegistry.DarkColorPalette?.GetBackground(builtInClassificationType.Key);
						}

						// Add and select item
						this.LanguageProject.ClassificationTypes.Insert(newInsertionIndex++, item);
						// The first valid key replaces the current selection. Later keys extend
						// it, so the whole added block ends up selected.
						var addiationToExistingSelection = validKeyCount > 0;
						this.ClassificationTypes.SelectWrappedItem(item, addiationToExistingSelection);
						validKeyCount++;
					}
				}
			}
			// Errors are gathered and shown once after the loop. Invalid keys never stop valid
			// ones in the same batch from being added.
			if (sb.Length > 0) {
				Container.Resolve<IDialogManagerService>().ShowMessageBox(sb.ToString(), "Invalid Input",
					MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.None);
			}

			// Take focus if we added a new key
			if (validKeyCount > 0) {
				// Asks the selection context presenter to activate, without taking keyboard focus.
				this.ActivateCurrentSelectionContextPresenter(false);
			}
		}

		/// <summary>
		/// Returns a <see cref="Boolean"/> indicating if the ClearCommand command can be executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns><see langword="true"/> if the action can be executed; otherwise, <see langword="false"/>.</returns>
		private bool OnClearCommandCanExecute(object parameter) {
			return (LanguageProject.ClassificationTypes.Count > 0);
		}

		/// <summary>
		/// Executes the ClearCommand command
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnClearCommandExecute(object parameter) {
			// Clear?
			var result = Container.Resolve<IDialogManagerService>().ShowMessageBox("Would you like to clear the classification types list?",
				"Clear", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			if (result == MessageBoxResult.Yes) {
				LanguageProject.ClassificationTypes.Clear();
			}
		}

		/// <summary>
		/// Returns a <see cref="Boolean"/> indicating if the RemoveCommand command can be executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns><see langword="true"/> if the action can be executed; otherwise, <see langword="false"/>.</returns>
		private bool OnRemoveCommandCanExecute(object parameter) {
			// ClassificationTypes is null while no language project is loaded.
			if (ClassificationTypes == null)
				return false;
			return (ClassificationTypes.HasSelection);
		}

		/// <summary>
		/// Executes the RemoveCommand command
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnRemoveCommandExecute(object parameter) {
			// Snapshot taken before removal, because removing items changes the live selection
			// that GetSelectedItems reads.
			ClassificationType[] selectedItems = ClassificationTypes.GetSelectedItems().ToArray();

			string message = string.Format("Would you like to remove the {0} selected classification type(s)?", selectedItems.Length);
			var result = Container.Resolve<IDialogManagerService>().ShowMessageBox(message, "Invalid Input",
				MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			if (result == MessageBoxResult.Yes) {
				// The position is captured before removal so the selection can stay near where it
				// was.
				var firstSelectedIndex = ClassificationTypes.GetIndexOfFirstSelectedItem();
				foreach (var item in selectedItems) {
					LanguageProject.ClassificationTypes.Remove(item);
				}

				// Clamps into the remaining range. Example: 5 items, first selected at 3, items 3
				// and 4 removed leaves 3 items, so min(2, 3) selects index 2. An emptied list
				// gives -1, and nothing is selected.
				int newSelectedIndex = Math.Min(LanguageProject.ClassificationTypes.Count - 1, Math.Max(0, firstSelectedIndex.Value));
				if (newSelectedIndex != -1) {
					ClassificationTypes.SelectWrappedItem(LanguageProject.ClassificationTypes[newSelectedIndex], false);
				}
			}
		}

		/// <summary>
		/// Executes the SelectAllCommand command
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnSelectAllCommandExecute(object parameter) {
			if (ClassificationTypes != null)
				ClassificationTypes.SelectAll();
		}

		/// <summary>
		/// Occurs when the selection in the classification types collection has changed.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">A <see cref="EventArgs"/> that contains event data.</param>
		private void OnClassificationTypesSelectionChanged(object sender, EventArgs e) {
			// Refresh commands
			this.ClearCommand?.RaiseCanExecuteChanged();
			// Clear's check reads the item count, not the selection, but it is refreshed here too.
			this.RemoveCommand?.RaiseCanExecuteChanged();

			// Update the SelectedObjects
			this.SelectedObjects = this.ClassificationTypes.GetSelectedItems();
		}

		/// <summary>
		/// Activates the view model to present the specified error.
		/// </summary>
		/// <param name="error">The <see cref="ValidationError"/> to present.</param>
		public void ActivateForError(ValidationError error) {
			if (!this.IsOpen)
				this.IsOpen = true;
			this.IsSelected = true;
			var classificationType = error.Context as ClassificationType;
			// The item is only selected and focused when the error's context is a classification
			// type held in the current collection.
			if ((classificationType != null) && (ClassificationTypes != null) && (ClassificationTypes.ContainsWrappedItem(classificationType))) {
				this.ClassificationTypes.SelectWrappedItem(classificationType, false);
				View.FocusClassificationTypesPresenter();
			}
		}

		/// <summary>
		/// Gets a command that adds items.
		/// </summary>
		public DelegateCommand<object> AddCommand { get; private set; }

		/// <summary>
		/// Gets the classification type collection.
		/// </summary>
		public SelectableItemViewModelDecoratorObservableCollection<ClassificationType> ClassificationTypes {
			get { return classificationTypes; }
			set {
				// Assigning the same instance does nothing. Otherwise the handler leaves the old
				// collection, so only the current one drives command refresh and SelectedObjects.
				if (classificationTypes == value) return;

				if (classificationTypes != null)
					classificationTypes.SelectionChanged -= OnClassificationTypesSelectionChanged;

				this.classificationTypes = value;

				if (classificationTypes != null)
					classificationTypes.SelectionChanged += OnClassificationTypesSelectionChanged;

				this.OnPropertyChanged("ClassificationTypes");
			}
		}

		/// <summary>
		/// Gets a command that clears the collection.
		/// </summary>
		public DelegateCommand<object> ClearCommand { get; private set; }

		/// <summary>
		/// Called when the <see cref="ViewModelBase.LanguageProject"/> property has changed.
		/// </summary>
		protected override void OnLanguageProjectChanged() {
			if (this.LanguageProject == null)
				this.ClassificationTypes = null;
			else {
				// A new wrapper is built for each project. The first item is selected so that a
				// non-empty project starts with a selection.
				this.ClassificationTypes = new SelectableItemViewModelDecoratorObservableCollection<ClassificationType>(this.LanguageProject.ClassificationTypes);
				if (this.LanguageProject.ClassificationTypes.Count > 0)
					this.ClassificationTypes.SelectWrappedItem(this.LanguageProject.ClassificationTypes[0], false);
			}
		}

		/// <summary>
		/// Called when the <see cref="ViewModelBase.IsActive"/> property has changed.
		/// </summary>
		protected override void OnIsActiveChanged() {
			base.OnIsActiveChanged();
			// All four commands follow this window's active state together.
			AddCommand.IsActive = IsActive;
			ClearCommand.IsActive = IsActive;
			RemoveCommand.IsActive = IsActive;
			SelectAllCommand.IsActive = IsActive;
		}

		/// <summary>
		/// Gets a command that removes keys.
		/// </summary>
		public DelegateCommand<object> RemoveCommand { get; private set; }

		/// <summary>
		/// Gets a command that selects all items.
		/// </summary>
		public DelegateCommand<object> SelectAllCommand { get; private set; }

		/// <summary>
		/// Gets a <see cref="string"/> used to link the view model to the correct view template.
		/// </summary>
		protected override string ViewName {
			get { return "ClassificationTypeConfiguration"; }
		}
	}
}
