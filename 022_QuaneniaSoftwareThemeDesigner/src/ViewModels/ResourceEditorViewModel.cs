using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.ThemeDesigner.Models;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Grids;
using QuaneniaSoftware.Windows.Controls.Grids.PropertyData;
using QuaneniaSoftware.Windows.Input;
using Microsoft.Win32;

namespace QuaneniaSoftware.ThemeDesigner.ViewModels {

	/// <summary>
	/// Represents the view model for the resource editor.
	/// </summary>
	public class ResourceEditorViewModel: ObservableObjectBase {

		private               string              currentFilePath;
		private               Brush               selectedBrush;
		private               IDataModel          selectedDataModel;
		private               ResourceDefinition  selectedResourceDefinition;

		private               DelegateCommand<object> addResourceCommand;
		private               DelegateCommand<object> duplicateResourceCommand;
		private               DelegateCommand<object> generateCommand;
		private               DelegateCommand<object> newCommand;
		private               DelegateCommand<object> openCommand;
		private               DelegateCommand<object> removeResourceCommand;
		private               DelegateCommand<object> saveCommand;
		private               DelegateCommand<object> saveAsCommand;
		private               DelegateCommand<object> sortResourcesCommand;
		private               DelegateCommand<object> validateCommand;

		// The clipboard format used when copying/pasting from the PropertyGrid
		private const         string                  XamlFormat = "CustomXAML";


		/// <summary>
		/// Occurs when the selected resource definition should be scrolled into view.
		/// </summary>
		public event EventHandler ScrollSelectedResourceDefinitionIntoView;

		/// <summary>
		/// Occurs when the selected resource definition should be focused.
		/// </summary>
		public event EventHandler SelectedResourceDefinitionFocusRequested;


		/// <summary>
		/// Gets the resource definitions defined by the designer.
		/// </summary>
		public ResourceDefinitionLibrary ResourceDefinitions { get; private set; } = new ResourceDefinitionLibrary();


		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceEditorViewModel"/> class.
		/// </summary>
		public ResourceEditorViewModel() {
			this.PropertyGridItemAdapter = new ResourcePropertyGridItemAdapter();
			this.TreeListBoxItemAdapter = new ResourceTreeListBoxItemAdapter();
			this.TypeDescriptorFactory = new ResourceTypeDescriptorFactory();
			try {
				// Any failure loading the default library is swallowed, so startup continues with
				// an empty library instead of failing to construct.
				if (File.Exists(this.DefaultFilePath)) this.OpenFile(this.DefaultFilePath);
			}
			catch { }
		}

		/// <summary>
		/// Generates the theme assets.
		/// </summary>
		/// <returns><c>true</c> if generation was successful; otherwise, <c>false</c>.</returns>
		private bool Generate() {

			// Sorting comes first, so the generated files follow sorted order and any validation
			// error selects an entry at its sorted position.
			this.Sort();

			if (!this.Validate()) return false;

			// Output paths are resolved relative to the library file's folder, so an unsaved
			// library has nowhere to generate into.
			if (String.IsNullOrEmpty(this.currentFilePath)) {
				ThemedMessageBox.Show("The library has not been saved.", "Generate Validation Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return false;
			}

			try {
				string dir = Path.GetDirectoryName(this.currentFilePath);
				if (!Directory.Exists(dir)) {
					ThemedMessageBox.Show("The directory '" + dir + "' does not exist.", "Generate Validation Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return false;
				}

				string targetDir = Path.Combine(dir, @"Shared\Windows\Themes\AssetResourceKeys.g.cs");
				string target2Dir = Path.Combine(dir, @"Themes.Aero\Windows\Themes\TintGroupNames.g.cs");
				string target3Dir = Path.Combine(dir, @"Themes.Aero\Windows\Themes\TintGroupSets.g.cs");
				string target4Dir = Path.Combine(dir, @"Themes.Aero\Themes\Includes\Assets\AeroNormalColor.g.xaml");
				string target5Dir = Path.Combine(dir, @"Themes.Aero\Themes\Includes\Assets\OfficeBlack.g.xaml");
				string target6Dir = Path.Combine(dir, @"Themes.Aero\Themes\Includes\Assets\OfficeBlue.g.xaml");
				string target7Dir = Path.Combine(dir, @"Themes.Aero\Themes\Includes\Assets\OfficeSilver.g.xaml");

				string[] paths = { targetDir, target2Dir, target3Dir, target4Dir, target5Dir, target6Dir, target7Dir };

				// All seven targets must already exist before anything is written, so a missing
				// file aborts with no output changed. An exception partway through the writes
				// leaves the earlier files already replaced.
				foreach (var path in paths) {
					if (!File.Exists(path)) {
						ThemedMessageBox.Show("The file '" + path + "' does not exist.", "Generate Validation Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
						return false;
					}
				}
				var sw = new Stopwatch();
				sw.Start();
				File.WriteAllText(targetDir, this.ResourceDefinitions.GenerateCSharpAssetResourceKeys());
				File.WriteAllText(target2Dir, this.ResourceDefinitions.GenerateCSharpTintGroupNames());
				File.WriteAllText(target3Dir, this.ResourceDefinitions.GenerateCSharpTintGroupSets());
				// These theme name strings match the KnownThemeNames constants.
				File.WriteAllText(target4Dir, this.ResourceDefinitions.GenerateXamlResourceDictionary("Aero"));
				File.WriteAllText(target5Dir, this.ResourceDefinitions.GenerateXamlResourceDictionary("OfficeBlack"));
				File.WriteAllText(target6Dir, this.ResourceDefinitions.GenerateXamlResourceDictionary("OfficeBlue"));
				File.WriteAllText(target7Dir, this.ResourceDefinitions.GenerateXamlResourceDictionary("OfficeSilver"));
				sw.Stop();
				// paths.Length is 7 here, and the elapsed time covers generating and writing all
				// files.
				ThemedMessageBox.Show($"{paths.Length} files generated successfully in {sw.ElapsedMilliseconds}ms.", "Generate", MessageBoxButton.OK, MessageBoxImage.Asterisk);
			}
			catch (Exception e) {
				ThemedMessageBox.Show("An error occurred: " + e.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Gets the <see cref="PropertyGridItemAdapter"/> for the property grid.
		/// </summary>
		private class ResourcePropertyGridItemAdapter : PropertyGridItemAdapter {
			
			/// <summary>
			/// Initializes the specified <see cref="IDataObject"/> with the value of the specified property.
			/// </summary>
			/// <param name="sourceControl">The source control.</param>
			/// <param name="dataObject">The <see cref="IDataObject"/> to initialize.</param>
			/// <param name="propertyModel">The <see cref="IPropertyModel"/> that contains the value to set.</param>
			/// <returns><c>true</c> if the item was successfully initialized; otherwise, <c>false</c>.</returns>
			public override bool InitializeDataObjectWithPropertyValue(PropertyGrid sourceControl, IDataObject dataObject, IPropertyModel propertyModel) {
				bool result = false;
				try {
					if (KnownThemeNames.IsValid(propertyModel.Name)) {
						// The grid's DataObject is cast to a single ResourceDefinition. An
						// InvalidCastException is caught below and reported as a copy error.
						string xaml = ResourceDefinitionLibrary.GetXamlForThemeValue((ResourceDefinition)sourceControl.DataObject, propertyModel.Name).Trim();
						dataObject.SetData(XamlFormat, xaml);
						result = true;
					}
				}
				catch (Exception e) {
					ThemedMessageBox.Show("Error copying value: " + e.Message, "Copy Error", MessageBoxButton.OK, MessageBoxImage.Error);
				}

				// The base adapter still adds its own formats, even after the custom XAML is set
				// or an error is shown. The copy succeeds if either path succeeded.
				result |= base.InitializeDataObjectWithPropertyValue(sourceControl, dataObject, propertyModel);

				return result;
			}

			/// <summary>
			/// Sets the value of the specified property with the content of the specified <see cref="IDataObject"/>.
			/// </summary>
			/// <param name="sourceControl">The source control.</param>
			/// <param name="dataObject">The <see cref="IDataObject"/> whose content to use in setting the property value.</param>
			/// <param name="propertyModel">The <see cref="IPropertyModel"/> to set.</param>
			/// <returns><c>true</c> if the value was successfully set; otherwise, <c>false</c>.</returns>
			public override bool SetPropertyValueFromDataObject(PropertyGrid sourceControl, IDataObject dataObject, IPropertyModel propertyModel) {
				try {
					// Pasting takes the custom path only for theme-value properties whose
					// clipboard data has the XAML format. Anything else, or a failed conversion,
					// falls through to the base adapter.
					if (KnownThemeNames.IsValid(propertyModel.Name) && dataObject.GetDataPresent(ResourceEditorViewModel.XamlFormat)) {
						ResourceDefinition resourceDefinition = (ResourceDefinition)sourceControl.DataObject;
						string xaml = dataObject.GetData(ResourceEditorViewModel.XamlFormat) as string;
						propertyModel.Value = ResourceDefinitionLibrary.GetThemeValueForXaml(resourceDefinition, xaml);
						return true;
					}
				}
				catch (Exception e) {
					ThemedMessageBox.Show("Error pasting value: " + e.Message, "Paste Error", MessageBoxButton.OK, MessageBoxImage.Error);
				}
				return base.SetPropertyValueFromDataObject(sourceControl, dataObject, propertyModel);
			}
		}

		/// <summary>
		/// Gets the <see cref="TreeListBoxItemAdapter"/> for the tree list box.
		/// </summary>
		private class ResourceTreeListBoxItemAdapter : TreeListBoxItemAdapter {
			
			/// <summary>
			/// Gets a value indicating whether the specified item can have children.
			/// </summary>
			/// <param name="ownerControl">The control that contains the item.</param>
			/// <param name="item">The item to check.</param>
			/// <returns><c>true</c> if the item can have children; otherwise, <c>false</c>.</returns>
			public override bool CanHaveChildren(TreeListBox ownerControl, object item) => false;
			
			/// <summary>
			/// Gets an <see cref="System.Collections.IEnumerable"/> that enumerates the item's children.
			/// </summary>
			/// <param name="ownerControl">The control that contains the item.</param>
			/// <param name="item">The item to retrieve children for.</param>
			/// <returns>The item's children.</returns>
			public override System.Collections.IEnumerable GetChildren(TreeListBox ownerControl, object item) {
				// Only the view model itself yields children, namely its library. Every other item
				// yields null.
				return (item is ResourceEditorViewModel ? ((ResourceEditorViewModel)item).ResourceDefinitions : null);
			}
		}

		/// <summary>
		/// Gets the <see cref="TypeDescriptorFactory"/> for the property grid.
		/// </summary>
		private class ResourceTypeDescriptorFactory : TypeDescriptorFactory {

			/// <summary>
			/// Gets the property models for the specified data object.
			/// </summary>
			/// <param name="dataObject">The data object.</param>
			/// <param name="request">The <see cref="IDataFactoryRequest"/> being fulfilled.</param>
			/// <returns>The property models.</returns>
			protected override IList<IPropertyModel> GetPropertyModels(object dataObject, IDataFactoryRequest request) {
				IList<IPropertyModel> result = base.GetPropertyModels(dataObject, request);
				if (result != null) {
					// The ThemeValues category model is replaced with its own child models, so
					// each theme value appears as a top-level property.
					var themeValuesCategory = result.FirstOrDefault(m => ((IDataModel)m).Name == "ThemeValues");
					if (themeValuesCategory != null) {
						int index = result.IndexOf(themeValuesCategory);
						if (index != -1) {
							result.RemoveAt(index);
							var themeValues = base.GetPropertyModels(themeValuesCategory.Value, request);
							// The post-increment keeps the children in order at the category's
							// former position. For example, with the category at index 2, its four
							// children go to indexes 2 to 5.
							foreach(var themeValue in themeValues) result.Insert(index++, themeValue);
						}
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Adds a new resource definition.
		/// </summary>
		public ICommand AddResourceCommand {
			get {
				if (this.addResourceCommand == null) this.addResourceCommand = new DelegateCommand<object>(p => {
					int newIndex = -1;

					// The new entry goes right after the selection, so a selection at index 3 puts
					// it at 4. If the selection is not in the library, IndexOf gives -1, and
					// adding 1 puts it at index 0.
					if (this.SelectedResourceDefinition != null) newIndex = this.ResourceDefinitions.IndexOf(this.SelectedResourceDefinition) + 1;
					// This point is reached only with no selection, which appends at the end.
					if (newIndex == -1) newIndex = this.ResourceDefinitions.Count;

					var newResourceDefinition = new ResourceDefinition();
					this.ResourceDefinitions.Insert(newIndex, newResourceDefinition);
					this.SelectedResourceDefinition = newResourceDefinition;
				});
				return this.addResourceCommand;
			}
		}

		/// <summary>
		/// Duplicates the selected resource definition.
		/// </summary>
		public ICommand DuplicateResourceCommand {
			get {
				if (this.duplicateResourceCommand == null) this.duplicateResourceCommand = new DelegateCommand<object>(p => {
					if (this.SelectedResourceDefinition != null) {
						var newResourceDefinition = this.SelectedResourceDefinition.Clone();
						// The clone is appended and then sorted into place before it becomes the
						// selection.
						this.ResourceDefinitions.Add(newResourceDefinition);
						this.Sort();
						this.SelectedResourceDefinition = newResourceDefinition;
					}
				});
				return this.duplicateResourceCommand;
			}
		}

		/// <summary>
		/// Gets the command that generates assets.
		/// </summary>
		public ICommand GenerateCommand {
			get {
				if (this.generateCommand == null) this.generateCommand = new DelegateCommand<object>(p => {
					this.Generate();
				});
				return this.generateCommand;
			}
		}

		/// <summary>
		/// Gets whether a brush is selected.
		/// </summary>
		public bool HasSelectedBrush { get; private set; }

		/// <summary>
		/// Gets the command that creates a new document.
		/// </summary>
		public ICommand NewCommand {
			get {
				if (this.newCommand == null) this.newCommand = new DelegateCommand<object>(p => {
					// Clearing the path makes the next Save show the dialog and makes Generate
					// refuse until the library is saved.
					this.currentFilePath = null;
					this.ResourceDefinitions.Clear();
				});
				return this.newCommand;
			}
		}

		/// <summary>
		/// Gets the command that opens an existing document.
		/// </summary>
		public ICommand OpenCommand {
			get {
				if (this.openCommand == null) this.openCommand = new DelegateCommand<object>(p => {
					try {

						OpenFileDialog dlg = new OpenFileDialog();
						dlg.CheckPathExists = true;
						// Set filter for file extension and default file extension 
						dlg.Title = "Open Resource Definition Library";
						// The dialog starts from the current file, or from the default path when
						// nothing has been opened or saved.
						dlg.FileName = Path.GetFileName(this.currentFilePath ?? this.DefaultFilePath);
						dlg.Filter = "Library Files|*.json";
						dlg.DefaultExt = "json";

						string dir = Path.GetDirectoryName(this.currentFilePath ?? this.DefaultFilePath);
						if (Directory.Exists(dir)) dlg.InitialDirectory = dir;

						// Display open file dialog box
						bool? result = dlg.ShowDialog();
						if (result == true) {
							this.OpenFile(dlg.FileName);
						}
					}
					catch (Exception e) {
						ThemedMessageBox.Show("An error occurred: " + e.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
					}
				});
				return this.openCommand;
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyGridItemAdapter"/> used by the <see cref="PropertyGrid"/>.
		/// </summary>
		public PropertyGridItemAdapter PropertyGridItemAdapter { get; private set; }

		/// <summary>
		/// Removes a resource definition.
		/// </summary>
		public ICommand RemoveResourceCommand {
			get {
				if (this.removeResourceCommand == null) this.removeResourceCommand = new DelegateCommand<object>(p => {
					if (this.SelectedResourceDefinition != null) {
						if (ThemedMessageBox.Show("Would you like to remove the '" + this.SelectedResourceDefinition.Key + "' resource?", "Remove Resource", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes) {
							int index = this.ResourceDefinitions.IndexOf(this.SelectedResourceDefinition);
							if (index != -1) {
								this.ResourceDefinitions.RemoveAt(index);
								// Selects whichever entry moved into the removed slot, or the new
								// last entry when the last one was removed. For example, removing
								// index 4 of 5 selects Math.Min(4, 3) = 3. The selection becomes
								// null once the library is empty.
								this.SelectedResourceDefinition = (this.ResourceDefinitions.Count > 0 ? this.ResourceDefinitions[Math.Min(index, this.ResourceDefinitions.Count - 1)] : null);
							}
						}
					}
				}, p => {
					// Remove is only enabled while something is selected.
					return (this.SelectedResourceDefinition != null);
				});
				return this.removeResourceCommand;
			}
		}

		/// <summary>
		/// Gets the command that saves an existing document.
		/// </summary>
		public ICommand SaveCommand {
			get {
				if (this.saveCommand == null) this.saveCommand = new DelegateCommand<object>(p => {
					this.SaveFile();
				});
				return this.saveCommand;
			}
		}

		/// <summary>
		/// Gets the command that saves a document as an existing or new file.
		/// </summary>
		public ICommand SaveAsCommand {
			get {
				if (this.saveAsCommand == null) this.saveAsCommand = new DelegateCommand<object>(p => {
					this.SaveFile(true);
				});
				return this.saveAsCommand;
			}
		}

		/// <summary>
		/// Saves the file.
		/// </summary>
		/// <param name="forceDialog"><c>true</c> to force the save dialog box.</param>
		public bool SaveFile(bool forceDialog = false) {
			// Validation runs before sorting, so an invalid library is left in its current order
			// and nothing is written.
			if (!this.Validate()) return false;

			// Only sort when manually saving
			Sort();

			try {
				this.RaiseSelectedResourceDefinitionFocusRequestedEvent();
				// Save skips the dialog only when a path is known and that file still exists. If
				// the file was deleted, Save prompts just like Save As.
				if (!forceDialog && !String.IsNullOrEmpty(this.currentFilePath) && File.Exists(this.currentFilePath)) {
					this.SaveFile(this.currentFilePath);
					return true;
				}

				SaveFileDialog dlg = new SaveFileDialog();
				dlg.CheckPathExists = true;
				// Set filter for file extension and default file extension 
				dlg.Title = "Save Resource Definition Library";
				dlg.FileName = Path.GetFileName(this.currentFilePath ?? this.DefaultFilePath);
				dlg.Filter = "Library Files|*.json";
				dlg.DefaultExt = "json";

				string dir = Path.GetDirectoryName(this.currentFilePath ?? this.DefaultFilePath);
				if (Directory.Exists(dir)) dlg.InitialDirectory = dir;

				// Display save file dialog box
				bool? result = dlg.ShowDialog();
				if (result == true) {
					this.SaveFile(dlg.FileName);
					return true;
				}
			}
			catch (Exception e) {
				ThemedMessageBox.Show("An error occurred: " + e.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}

			// Returns false when the dialog is cancelled or an exception was reported.
			return false;
		}
		
		/// <summary>
		/// Gets or sets the selected brush.
		/// </summary>
		public Brush SelectedBrush {
			get {
				return this.selectedBrush;
			}
			set {
				if (this.selectedBrush != value) {
					this.selectedBrush = value;
					this.NotifyPropertyChanged("SelectedBrush");
				}
			}
		}

		/// <summary>
		/// Gets or sets the selected data model.
		/// </summary>
		public IDataModel SelectedDataModel {
			get {
				return this.selectedDataModel;
			}
			set {
				if (this.selectedDataModel != value) {
					this.selectedDataModel = value;
					this.NotifyPropertyChanged("SelectedDataModel");

					var selectedPropertyModel = this.selectedDataModel as IPropertyModel;
					// The brush preview is only set when the selected model is a property model
					// whose value is a Brush. Otherwise it is null.
					this.SelectedBrush = (selectedPropertyModel != null ? selectedPropertyModel.Value as Brush : null);
					this.HasSelectedBrush = (this.SelectedBrush != null);
					// HasSelectedBrush has a plain private setter, so its change must be announced
					// here by hand.
					this.NotifyPropertyChanged("HasSelectedBrush");
				}
			}
		}

		/// <summary>
		/// Gets or sets the selected resource definition.
		/// </summary>
		public ResourceDefinition SelectedResourceDefinition {
			get {
				return this.selectedResourceDefinition;
			}
			set {
				if (this.selectedResourceDefinition != value) {
					this.selectedResourceDefinition = value;
					this.NotifyPropertyChanged("SelectedResourceDefinition");
				}
			}
		}

		/// <summary>
		/// Sorts the resources.
		/// </summary>
		public ICommand SortResourcesCommand {
			get {
				if (this.sortResourcesCommand == null) this.sortResourcesCommand = new DelegateCommand<object>(p => {
					this.Sort();
				});
				return this.sortResourcesCommand;
			}
		}

		/// <summary>
		/// Gets the <see cref="TreeListBoxItemAdapter"/> used by the <see cref="TreeListBox"/>.
		/// </summary>
		public TreeListBoxItemAdapter TreeListBoxItemAdapter { get; private set; }
		
		/// <summary>
		/// Gets the <see cref="TypeDescriptorFactory"/> used by the <see cref="PropertyGrid"/>.
		/// </summary>
		public TypeDescriptorFactory TypeDescriptorFactory { get; private set; }

		/// <summary>
		/// Gets the command that validates the library
		/// </summary>
		public ICommand ValidateCommand {
			get {
				if (this.validateCommand == null) this.validateCommand = new DelegateCommand<object>(p => {
					if (Validate()) {
						ThemedMessageBox.Show("Validation successful.", "Validation", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					}
				});
				return this.validateCommand;
			}
		}


		private string DefaultFilePath {
			get {
				string dir = Directory.GetCurrentDirectory();
				const string sln = "WPF-Controls-Source";
				int slnIndex = dir.IndexOf(sln);
				// The path is cut just after the first occurrence of the folder name in the
				// working directory. For example, C:\src\WPF-Controls-Source\Tools\bin gives
				// C:\src\WPF-Controls-Source\Source\WPF-Resources.json. When the name is absent,
				// the fixed root is used.
				return Path.Combine(slnIndex == -1 ? @"S:\Code\QuaneniaSoftware\WPF-Controls-Source" : dir.Substring(0, slnIndex + sln.Length), @"Source\WPF-Resources.json");
			}
		}


		private void OpenFile(string path) {
			// The file is parsed before the current entries are cleared, so a read or parse
			// failure leaves the open library untouched.
			var library = ResourceDefinitionLibrary.Deserialize(File.ReadAllText(path));
			this.ResourceDefinitions.Clear();
			// Entries are copied into the existing collection because ResourceDefinitions never
			// raises a change notification, so swapping the instance would leave bindings on the
			// old one.
			foreach (var resourceDefinition in library) this.ResourceDefinitions.Add(resourceDefinition);

			this.currentFilePath = path;
			// Selects the first entry, or null when the file holds no entries.
			this.SelectedResourceDefinition = this.ResourceDefinitions.FirstOrDefault();
		}

		private void RaiseScrollSelectedResourceDefinitionIntoViewEvent() {
			ScrollSelectedResourceDefinitionIntoView?.Invoke(this, EventArgs.Empty);
		}

		private void RaiseSelectedResourceDefinitionFocusRequestedEvent() {
			this.SelectedResourceDefinitionFocusRequested?.Invoke(this, EventArgs.Empty);
		}

		private void SaveFile(string path) {
			var sw = new Stopwatch();
			sw.Start();
			string json = this.ResourceDefinitions.Serialize();
			File.WriteAllText(path, json);
			// The path is recorded only after the write succeeds, so a failed write keeps the
			// previous path.
			this.currentFilePath = path;
			sw.Stop();
			ThemedMessageBox.Show($"File saved successfully to '{path}' in {sw.ElapsedMilliseconds}ms.", "Saved", MessageBoxButton.OK, MessageBoxImage.Asterisk);
		}

		private void Sort() {
			this.ResourceDefinitions.Sort();
			this.RaiseScrollSelectedResourceDefinitionIntoViewEvent();
		}

		private bool Validate() {
			// Validation stops at the first failing entry, selects it and shows one message. An
			// empty library passes.
			var keys = new HashSet<string>();
			foreach(var resourceDefinition in this.ResourceDefinitions) {

				// Only an entry that passed every check reaches the set, so the second entry
				// sharing a key is the one flagged. Two null keys also count as duplicates.
				if (keys.Contains(resourceDefinition.Key)) {
					this.SelectedResourceDefinition = resourceDefinition;
					ThemedMessageBox.Show("The resource '" + resourceDefinition.Key + "' has another definition with the same Key in the library.", "Validation Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return false;
				}

				// At least one of Control Type or Description must be non-empty.
				if ((String.IsNullOrEmpty(resourceDefinition.ControlType)) && (String.IsNullOrEmpty(resourceDefinition.Description))) {
					this.SelectedResourceDefinition = resourceDefinition;
					ThemedMessageBox.Show("The resource '" + resourceDefinition.Key + "' is missing the required Control Type or Description.", "Validation Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return false;
				}

				if ((resourceDefinition.ResourceKind == ResourceKind.Brush) && (String.IsNullOrEmpty(resourceDefinition.TintGroup))) {
					this.SelectedResourceDefinition = resourceDefinition;
					ThemedMessageBox.Show("The resource '" + resourceDefinition.Key + "' is missing the required Tint Group since it is a Brush.", "Validation Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return false;
				}

				if (!resourceDefinition.IsExcludedFromThemeValues) {
					// Every one of the four theme values must be set unless the entry is excluded
					// from theme values.
					if (resourceDefinition.ThemeValues.Aero == null || resourceDefinition.ThemeValues.OfficeBlack == null ||
						resourceDefinition.ThemeValues.OfficeBlue == null || resourceDefinition.ThemeValues.OfficeSilver == null) {
						this.SelectedResourceDefinition = resourceDefinition;
						ThemedMessageBox.Show("The resource '" + resourceDefinition.Key + "' is missing a theme value.", "Validation Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
						return false;
					}
				}

				keys.Add(resourceDefinition.Key);
			}

			return true;
		}
	}
}
