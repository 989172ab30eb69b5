/*
 * Edits a file reference in a dialog. The reference is either a manifest resource stream name with
 * an optional assembly name (radio index 1) or a file path (radio index 2). The constructor fills
 * the boxes from an existing reference and preselects its kind. OK checks the selected kind's
 * required box, builds a new FileRef from the trimmed text, and exposes it through the FileRef
 * property.
 */
using System;
using System.Windows;
using QuaneniaSoftware.Text.LanguageSerialization;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Dialogs {
	public partial class FileRefWindow: Window {
		private FileRef resultFileRef = null;

		public FileRefWindow(FileRef fileRef) {
			this.InitializeComponent();

			// Initialize controls
			int selectedIndex = -1;
			if (fileRef != null) {
				if (!String.IsNullOrEmpty(fileRef.ManifestResourceStreamName)) {
					if (selectedIndex == -1)
						selectedIndex = 1;
					this.manifestResourceStreamNameTextBox.Text = fileRef.ManifestResourceStreamName.Trim();
					if (!String.IsNullOrEmpty(fileRef.AssemblyName))
						this.assemblyNameTextBox.Text = fileRef.AssemblyName.Trim();
				}

				// If both a resource name and a file path are set, index 1 was already chosen, so
				// the resource option stays selected while the path box is still filled.
				if (!String.IsNullOrEmpty(fileRef.FilePath)) {
					if (selectedIndex == -1)
						selectedIndex = 2;
					this.filePathTextBox.Text = fileRef.FilePath.Trim();
				}
			}

			if (selectedIndex != -1)
				this.refTypeRadioButtonList.SelectedIndex = selectedIndex;
		}
		
		/// <summary>
		/// This is null until OK builds a reference.
		/// </summary>
		public FileRef FileRef { get { return this.resultFileRef; } }

		// --- START EVENT HANDLERS ---

		private void OnOkButtonClick(object sender, RoutedEventArgs e) {
			this.resultFileRef = null;
			// Any selection other than 1 or 2 leaves the result null but still closes with
			// DialogResult true.
			switch (this.refTypeRadioButtonList.SelectedIndex) {
				case 1:
					if (String.IsNullOrEmpty(this.manifestResourceStreamNameTextBox.Text)) {
						MessageBox.Show("Please enter a manifest resource stream name.", "Invalid Data", MessageBoxButton.OK, MessageBoxImage.Exclamation);
						// Returning here keeps the dialog open so the user can correct the input.
						return;
					}
					this.resultFileRef = new FileRef {
						ManifestResourceStreamName = this.manifestResourceStreamNameTextBox.Text.Trim(),
						AssemblyName = this.assemblyNameTextBox.Text.Trim()
					};
					break;
				case 2:
					if (String.IsNullOrEmpty(this.filePathTextBox.Text)) {
						MessageBox.Show("Please enter a file path.", "Invalid Data", MessageBoxButton.OK, MessageBoxImage.Exclamation);
						return;
					}
					this.resultFileRef = new FileRef {
						FilePath = this.filePathTextBox.Text.Trim(),
					};
					break;
			}
			this.DialogResult = true;
			this.Close();
		}
	}
}
