/*
 * A Windows Forms sample window that uses a SyntaxEditor document's find/replace object model,
 * both directly and through the library's find/replace dialog. The form builds an editor preloaded
 * with resource text, then runs Find All once from the constructor so the results list is filled
 * at startup. Find All and Mark All each copy the search box text into a fresh FindReplaceOptions.
 * The list holds FindReplaceResult objects, and a double-click turns one back into an editor
 * selection. Two buttons run fixed regular-expression ReplaceAll calls over the whole document.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.FindReplaceObjectModel
{
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays null until the dialog button is first clicked; after that the same form is reused,
		/// so its StatusChanged handler is attached only once.
		/// </summary>
		private QuaneniaSoftware.SyntaxEditor.FindReplaceForm findReplaceForm = null;
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
    private Button markAllButton;
    private Button findAllButton;
		private Button openDocumentButton;
		private OpenFileDialog openFileDialog;
		private ListBox findAllResultsListBox;
		private Label label1;
		private Label label2;
		private TextBox findWhatTextBox;
		private Button findReplaceDialogButton;
		private Label label3;
		private StatusBar statusBar;
		private Button clearMarksButton;
    private Label label4;
		private Button addSlashesButton;
		private Button removeCharactersButton;

		public MainForm()
		{
			InitializeComponent();

			// Simulate a click on the Find All button to populate the listbox
			findAllButton_Click(findAllButton, EventArgs.Empty);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			QuaneniaSoftware.SyntaxEditor.Document document = new QuaneniaSoftware.SyntaxEditor.Document();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.editor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.markAllButton = new System.Windows.Forms.Button();
			this.findAllButton = new System.Windows.Forms.Button();
			this.openDocumentButton = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.findAllResultsListBox = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.findWhatTextBox = new System.Windows.Forms.TextBox();
			this.findReplaceDialogButton = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.clearMarksButton = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.addSlashesButton = new System.Windows.Forms.Button();
			this.removeCharactersButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// document
			// 
			document.Text = resources.GetString("document1.Text");
			// 
			// editor
			// 
			this.editor.Document = document;
			this.editor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editor.Location = new System.Drawing.Point(12, 41);
			this.editor.Name = "editor";
			this.editor.SelectionMarginWidth = 6;
			this.editor.Size = new System.Drawing.Size(406, 496);
			this.editor.TabIndex = 9;
			// 
			// markAllButton
			// 
			this.markAllButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.markAllButton.Location = new System.Drawing.Point(487, 103);
			this.markAllButton.Name = "markAllButton";
			this.markAllButton.Size = new System.Drawing.Size(157, 23);
			this.markAllButton.TabIndex = 2;
			this.markAllButton.Text = "Mark All w/Custom Indicator";
			this.markAllButton.Click += new System.EventHandler(this.markAllButton_Click);
			// 
			// findAllButton
			// 
			this.findAllButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.findAllButton.Location = new System.Drawing.Point(650, 75);
			this.findAllButton.Name = "findAllButton";
			this.findAllButton.Size = new System.Drawing.Size(96, 23);
			this.findAllButton.TabIndex = 1;
			this.findAllButton.Text = "Find All";
			this.findAllButton.Click += new System.EventHandler(this.findAllButton_Click);
			// 
			// openDocumentButton
			// 
			this.openDocumentButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.openDocumentButton.Location = new System.Drawing.Point(12, 14);
			this.openDocumentButton.Name = "openDocumentButton";
			this.openDocumentButton.Size = new System.Drawing.Size(123, 23);
			this.openDocumentButton.TabIndex = 7;
			this.openDocumentButton.Text = "Open Document...";
			this.openDocumentButton.Click += new System.EventHandler(this.openDocumentButton_Click);
			// 
			// findAllResultsListBox
			// 
			this.findAllResultsListBox.DisplayMember = "TextRange";
			this.findAllResultsListBox.Location = new System.Drawing.Point(429, 158);
			this.findAllResultsListBox.Name = "findAllResultsListBox";
			this.findAllResultsListBox.Size = new System.Drawing.Size(317, 303);
			this.findAllResultsListBox.TabIndex = 4;
			this.findAllResultsListBox.DoubleClick += new System.EventHandler(this.findAllResultsListBox_DoubleClick);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(426, 139);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(228, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Find All Results (Double-click to jump to offset):";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(425, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Find What";
			// 
			// findWhatTextBox
			// 
			this.findWhatTextBox.Location = new System.Drawing.Point(487, 77);
			this.findWhatTextBox.Name = "findWhatTextBox";
			this.findWhatTextBox.Size = new System.Drawing.Size(157, 20);
			this.findWhatTextBox.TabIndex = 0;
			this.findWhatTextBox.Text = "find";
			// 
			// findReplaceDialogButton
			// 
			this.findReplaceDialogButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.findReplaceDialogButton.Location = new System.Drawing.Point(141, 14);
			this.findReplaceDialogButton.Name = "findReplaceDialogButton";
			this.findReplaceDialogButton.Size = new System.Drawing.Size(156, 23);
			this.findReplaceDialogButton.TabIndex = 8;
			this.findReplaceDialogButton.Text = "Find/Replace Using Dialog";
			this.findReplaceDialogButton.Click += new System.EventHandler(this.findReplaceDialogButton_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(429, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(317, 34);
			this.label3.TabIndex = 12;
			this.label3.Text = "Try out several features of the Document find/replace object model:";
			// 
			// statusBar
			// 
			this.statusBar.Dock = System.Windows.Forms.DockStyle.None;
			this.statusBar.Location = new System.Drawing.Point(12, 539);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(406, 22);
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = 13;
			this.statusBar.Text = "Ready";
			// 
			// clearMarksButton
			// 
			this.clearMarksButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearMarksButton.Location = new System.Drawing.Point(650, 103);
			this.clearMarksButton.Name = "clearMarksButton";
			this.clearMarksButton.Size = new System.Drawing.Size(96, 23);
			this.clearMarksButton.TabIndex = 3;
			this.clearMarksButton.Text = "Clear Marks";
			this.clearMarksButton.Click += new System.EventHandler(this.clearMarksButton_Click);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(428, 471);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(317, 34);
			this.label4.TabIndex = 15;
			this.label4.Text = "These buttons show how to do some interesting regular expression replace operatio" +
				"ns:";
			// 
			// addSlashesButton
			// 
			this.addSlashesButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.addSlashesButton.Location = new System.Drawing.Point(428, 508);
			this.addSlashesButton.Name = "addSlashesButton";
			this.addSlashesButton.Size = new System.Drawing.Size(317, 23);
			this.addSlashesButton.TabIndex = 5;
			this.addSlashesButton.Text = "Add // Before Any Line of 30 Characters or More";
			this.addSlashesButton.Click += new System.EventHandler(this.addSlashesButton_Click);
			// 
			// removeCharactersButton
			// 
			this.removeCharactersButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.removeCharactersButton.Location = new System.Drawing.Point(428, 537);
			this.removeCharactersButton.Name = "removeCharactersButton";
			this.removeCharactersButton.Size = new System.Drawing.Size(318, 23);
			this.removeCharactersButton.TabIndex = 6;
			this.removeCharactersButton.Text = "Remove the Last 3 Characters of Each Line";
			this.removeCharactersButton.Click += new System.EventHandler(this.removeCharactersButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(758, 572);
			this.Controls.Add(this.removeCharactersButton);
			this.Controls.Add(this.addSlashesButton);
			this.Controls.Add(this.clearMarksButton);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.findReplaceDialogButton);
			this.Controls.Add(this.findWhatTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.findAllResultsListBox);
			this.Controls.Add(this.openDocumentButton);
			this.Controls.Add(this.findAllButton);
			this.Controls.Add(this.markAllButton);
			this.Controls.Add(this.editor);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Find/Replace Object Model";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void addSlashesButton_Click(object sender, EventArgs e)
		{
			QuaneniaSoftware.SyntaxEditor.FindReplaceOptions options = new QuaneniaSoftware.SyntaxEditor.FindReplaceOptions();
			options.SearchType = QuaneniaSoftware.SyntaxEditor.FindReplaceSearchType.RegularExpressions;
			// The pattern matches only on lines with at least 30 characters. "$&" puts the matched
			// 30 characters back, so a 40-character line becomes "// " followed by its original
			// text, and shorter lines are left unchanged.
			options.FindText = "^.{30}";
			options.ReplaceText = "// $&";

			// Replace all occurrences
			editor.Document.FindReplace.ReplaceAll(options);
		}

		private void clearMarksButton_Click(object sender, EventArgs e)
		{
			editor.Document.FindReplace.ClearSpanIndicatorMarks();
		}

		private void findAllButton_Click(object sender, EventArgs e)
		{
			// Ensure text was entered
			if (findWhatTextBox.Text.Trim().Length == 0)
				MessageBox.Show("Please enter some Find What text.");
			else
			{
				// Get a new instance of a FindReplaceOptions object and set the find text
				QuaneniaSoftware.SyntaxEditor.FindReplaceOptions options = new QuaneniaSoftware.SyntaxEditor.FindReplaceOptions();
				// Only the empty check trims; the text is searched as typed, surrounding spaces
				// included. All other options keep their defaults.
				options.FindText = findWhatTextBox.Text;

				// Find all occurrences
				QuaneniaSoftware.SyntaxEditor.FindReplaceResultSet results = editor.Document.FindReplace.FindAll(options);
		
				// Clear the results off the listbox and place the find results on it
				findAllResultsListBox.Items.Clear();
				// The list's DisplayMember is "TextRange", so each result is shown by its range in
				// the document.
				foreach (QuaneniaSoftware.SyntaxEditor.FindReplaceResult result in results)
					findAllResultsListBox.Items.Add(result);
			}
		}

		private void findAllResultsListBox_DoubleClick(object sender, EventArgs e)
		{
			QuaneniaSoftware.SyntaxEditor.FindReplaceResult result = (QuaneniaSoftware.SyntaxEditor.FindReplaceResult)findAllResultsListBox.SelectedItem;
			// SelectedItem is null when nothing is selected, so a double-click on empty space does
			// nothing.
			if (result != null)
				editor.SelectedView.Selection.SelectRange(result.TextRange);
		}

		/// <summary>
		/// The null check means the dialog and its event hookup are created once. Owner is then set
		/// and Show is called on every click, so later clicks show the existing form again.
		/// </summary>
		private void findReplaceDialogButton_Click(object sender, EventArgs e)
		{
			// Instantiate the "Find/Replace" form object
			if (findReplaceForm == null)
			{
				// Provide the SyntaxEditor control and FindReplaceOptions to use
				findReplaceForm = new QuaneniaSoftware.SyntaxEditor.FindReplaceForm(
					editor, new QuaneniaSoftware.SyntaxEditor.FindReplaceOptions());

				// Update the sample status bar when the Find/Replace form's status changes
				findReplaceForm.StatusChanged += new QuaneniaSoftware.SyntaxEditor.FindReplaceStatusChangeEventHandler(findReplaceForm_StatusChanged);
			}

			// Set the form's owner
			findReplaceForm.Owner = this;
			
			// Show the form
			findReplaceForm.Show();
		}

		/// <summary>
		/// Change types not handled here leave the status bar text unchanged.
		/// </summary>
		private void findReplaceForm_StatusChanged(object sender, QuaneniaSoftware.SyntaxEditor.FindReplaceStatusChangeEventArgs e)
		{
			// Update the sample status bar depending on the change type
			switch (e.ChangeType)
			{
				case QuaneniaSoftware.SyntaxEditor.FindReplaceStatusChangeType.Find:
					statusBar.Text = "Find: \"" + e.Options.FindText + "\"";
					break;
				case QuaneniaSoftware.SyntaxEditor.FindReplaceStatusChangeType.PastEnd:
					statusBar.Text = "Past the end of the document";
					break;
				case QuaneniaSoftware.SyntaxEditor.FindReplaceStatusChangeType.Ready:
					statusBar.Text = "Ready";
					break;
				case QuaneniaSoftware.SyntaxEditor.FindReplaceStatusChangeType.Replace:
					statusBar.Text = "Replace: \"" + e.Options.FindText + "\", with: \"" + e.Options.ReplaceText + "\"";
					break;
			}
		}

		private void markAllButton_Click(object sender, EventArgs e)
		{
			// Ensure text was entered
			if (findWhatTextBox.Text.Trim().Length == 0)
				MessageBox.Show("Please enter some Find What text.");
			else
			{
				// Get a new instance of a FindReplaceOptions object and set the find text
				QuaneniaSoftware.SyntaxEditor.FindReplaceOptions options = new QuaneniaSoftware.SyntaxEditor.FindReplaceOptions();
				// Each match gets a CustomSpanIndicator mark; these marks stay until the Clear
				// Marks button calls ClearSpanIndicatorMarks.
				options.FindText = findWhatTextBox.Text;

				// Mark all occurrences using the custom indicator
				editor.Document.FindReplace.MarkAll(options, typeof(QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.CustomSpanIndicator));
			}
		}

		private void openDocumentButton_Click(object sender, EventArgs e)
		{
			openFileDialog.Title = "Open a Document";
			openFileDialog.Filter = "All Documents (*.*)|*.*";

			// Prompt the user for the file to open
			if (openFileDialog.ShowDialog(this) == DialogResult.Cancel)
				return;

			// Load the selected file into the Document
			editor.Document.LoadFile(openFileDialog.FileName);
			// Focus goes back to the editor so the loaded text can be edited straight away.
			editor.Focus();
		}

		private void removeCharactersButton_Click(object sender, EventArgs e)
		{
			QuaneniaSoftware.SyntaxEditor.FindReplaceOptions options = new QuaneniaSoftware.SyntaxEditor.FindReplaceOptions();
			options.SearchType = QuaneniaSoftware.SyntaxEditor.FindReplaceSearchType.RegularExpressions;
			// The three optional dots also let short lines match. A five-character line "abcde"
			// matches "cde", a two-character line "ab" matches "ab". ReplaceText is left unset
			// here.
			options.FindText = ".?.?.?$";

			// Replace all occurrences
			editor.Document.FindReplace.ReplaceAll(options);
		}
	}
}
