using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using QuaneniaSoftware.ThemeDesigner.Views;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Input;
using QuaneniaSoftware.Windows.Themes;
using QuaneniaSoftware.Windows.Themes.Generation;

namespace QuaneniaSoftware.ThemeDesigner.ViewModels {

	/// <summary>
	/// Represents the view model for the main window: the theme definition being designed, which is the current theme.
	/// </summary>
	public class MainViewModel : ObservableObjectBase {

		private bool isThemeDefinitionModified;

		private DelegateCommand<object> findBaseColorCommand;
		private DelegateCommand<object> saveThemeDefinitionCommand;
		private DelegateCommand<object> toggleThemeIntentCommand;

		/// <summary>
		/// Initializes a new instance of the <see cref="MainViewModel"/> class, and makes its theme definition the current theme.
		/// </summary>
		public MainViewModel() {
			this.ThemeDefinition = new ThemeDefinition(ThemeName.Custom.ToString());
			this.UpdateTheme(false);
		}

		/// <summary>
		/// Returns whether closing must be cancelled: when the theme definition has unsaved changes, the user is asked to
		/// save it, and Cancel or a save that does not complete cancels.
		/// </summary>
		/// <returns><c>true</c> if closing must be cancelled; otherwise, <c>false</c>.</returns>
		public bool CheckForThemeDefinitionSaveAndCancel() {
			if (!this.IsThemeDefinitionModified)
				return false;

			var result = ThemedMessageBox.Show("Would you like to save the theme definition?", "Save Before Close?", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Yes);
			if (result == MessageBoxResult.Cancel)
				return true;
			else if (result == MessageBoxResult.Yes)
				return !this.SaveThemeDefinition();
			return false;
		}

		/// <summary>
		/// Gets the command that opens the base color finder for the theme definition's intent.
		/// </summary>
		public ICommand FindBaseColorCommand {
			get {
				if (this.findBaseColorCommand == null) this.findBaseColorCommand = new DelegateCommand<object>(p => {
					new BaseColorFinderWindow(this.ThemeDefinition.Intent) { Owner = Application.Current?.MainWindow }.Show();
				});
				return this.findBaseColorCommand;
			}
		}

		/// <summary>
		/// Gets whether the theme definition has changes that were not saved.
		/// </summary>
		public bool IsThemeDefinitionModified {
			get => this.isThemeDefinitionModified;
			private set {
				if (this.isThemeDefinitionModified != value) {
					this.isThemeDefinitionModified = value;
					this.NotifyPropertyChanged(nameof(IsThemeDefinitionModified));
				}
			}
		}

		/// <summary>
		/// Gets the command that saves the theme definition.
		/// </summary>
		public ICommand SaveThemeDefinitionCommand {
			get {
				if (this.saveThemeDefinitionCommand == null) this.saveThemeDefinitionCommand = new DelegateCommand<object>(p => {
					this.SaveThemeDefinition();
				});
				return this.saveThemeDefinitionCommand;
			}
		}

		/// <summary>
		/// Saves the theme definition (JSON) to a file the user chooses.
		/// </summary>
		/// <returns><c>true</c> if it was saved; otherwise, <c>false</c>.</returns>
		private bool SaveThemeDefinition() {
			try {
				var dlg = new SaveFileDialog() {
					Title = "Save Theme Definition",
					FileName = this.ThemeDefinition.Name + ".json",
					Filter = "Theme Definition Files|*.json",
					DefaultExt = "json",
				};
				if (dlg.ShowDialog() == true) {
					var options = new JsonSerializerOptions { WriteIndented = true };
					options.Converters.Add(new JsonStringEnumConverter());
					File.WriteAllText(dlg.FileName, JsonSerializer.Serialize(this.ThemeDefinition, options));
					this.IsThemeDefinitionModified = false;
					return true;
				}
			}
			catch (Exception e) {
				ThemedMessageBox.Show("An error occurred: " + e.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			return false;
		}

		/// <summary>
		/// Gets the theme definition being designed.
		/// </summary>
		public ThemeDefinition ThemeDefinition { get; private set; }

		/// <summary>
		/// Gets the command that toggles the theme definition between the light and dark intents.
		/// </summary>
		public ICommand ToggleThemeIntentCommand {
			get {
				if (this.toggleThemeIntentCommand == null) this.toggleThemeIntentCommand = new DelegateCommand<object>(p => {
					this.ThemeDefinition.Intent = (this.ThemeDefinition.Intent == ThemeIntent.Dark ? ThemeIntent.Light : ThemeIntent.Dark);
					this.UpdateTheme(true);
				});
				return this.toggleThemeIntentCommand;
			}
		}

		/// <summary>
		/// Registers the theme definition again and makes it the current theme, so the sample UI shows its changes.
		/// </summary>
		/// <param name="isModified">Whether the theme definition was changed, so it has unsaved changes.</param>
		public void UpdateTheme(bool isModified) {
			if (isModified)
				this.IsThemeDefinitionModified = true;
			ThemeManager.RegisterThemeDefinition(this.ThemeDefinition);
			ThemeManager.CurrentTheme = this.ThemeDefinition.Name;
		}
	}
}
