/*
 * Shows a document in an editor next to a list view of its text statistics. Opening a file picks
 * the C# language for .cs files and plain text otherwise, then refreshes the list. Every refresh
 * goes through UpdateListView, which computes fresh statistics when it is passed none.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.CSharp;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.TextStatistics
{
	/// <summary>
	/// The application's main class.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private System.Windows.Forms.Label editor2Label;
		private System.Windows.Forms.Button updateStatisticsButton;
		private System.Windows.Forms.Button showBuiltInDialogButton;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button openDocumentButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog;

		public MainForm()
		{
			InitializeComponent();

			// Initialize list

			UpdateListView(null);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
			this.editor2Label = new System.Windows.Forms.Label();
			this.editor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.updateStatisticsButton = new System.Windows.Forms.Button();
			this.showBuiltInDialogButton = new System.Windows.Forms.Button();
			this.listView = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.openDocumentButton = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// editor2Label
			// 
			this.editor2Label.Location = new System.Drawing.Point(9, 9);
			this.editor2Label.Name = "editor2Label";
			this.editor2Label.Size = new System.Drawing.Size(736, 34);
			this.editor2Label.TabIndex = 5;
			this.editor2Label.Text = resources.GetString("editor2Label.Text");
			// 
			// editor
			// 
			this.editor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			document1.Text = resources.GetString("document1.Text");
			this.editor.Document = document1;
			this.editor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editor.Location = new System.Drawing.Point(12, 73);
			this.editor.Name = "editor";
			this.editor.SelectionMarginWidth = 6;
			this.editor.Size = new System.Drawing.Size(406, 517);
			this.editor.TabIndex = 0;
			this.editor.UseDisabledRenderingForReadOnlyMode = true;
			// 
			// updateStatisticsButton
			// 
			this.updateStatisticsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.updateStatisticsButton.Location = new System.Drawing.Point(428, 44);
			this.updateStatisticsButton.Name = "updateStatisticsButton";
			this.updateStatisticsButton.Size = new System.Drawing.Size(156, 23);
			this.updateStatisticsButton.TabIndex = 1;
			this.updateStatisticsButton.Text = "Update Statistics";
			this.updateStatisticsButton.Click += new System.EventHandler(this.updateStatisticsButton_Click);
			// 
			// showBuiltInDialogButton
			// 
			this.showBuiltInDialogButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.showBuiltInDialogButton.Location = new System.Drawing.Point(590, 44);
			this.showBuiltInDialogButton.Name = "showBuiltInDialogButton";
			this.showBuiltInDialogButton.Size = new System.Drawing.Size(156, 23);
			this.showBuiltInDialogButton.TabIndex = 2;
			this.showBuiltInDialogButton.Text = "Show Built-In Dialog";
			this.showBuiltInDialogButton.Click += new System.EventHandler(this.showBuiltInDialogButton_Click);
			// 
			// listView
			// 
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.listView.FullRowSelect = true;
			this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView.Location = new System.Drawing.Point(430, 73);
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(315, 517);
			this.listView.TabIndex = 3;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 210;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Value";
			this.columnHeader2.Width = 80;
			// 
			// openDocumentButton
			// 
			this.openDocumentButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.openDocumentButton.Location = new System.Drawing.Point(12, 44);
			this.openDocumentButton.Name = "openDocumentButton";
			this.openDocumentButton.Size = new System.Drawing.Size(123, 23);
			this.openDocumentButton.TabIndex = 6;
			this.openDocumentButton.Text = "Open Document...";
			this.openDocumentButton.Click += new System.EventHandler(this.openDocumentButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(758, 602);
			this.Controls.Add(this.openDocumentButton);
			this.Controls.Add(this.listView);
			this.Controls.Add(this.showBuiltInDialogButton);
			this.Controls.Add(this.updateStatisticsButton);
			this.Controls.Add(this.editor);
			this.Controls.Add(this.editor2Label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Text Statistics";
			this.ResumeLayout(false);

		}

		#region Event Handlers
		private void openDocumentButton_Click(object sender, System.EventArgs e)
		{
			openFileDialog.Title = "Open a Document";
			openFileDialog.Filter = "C# Documents (*.cs)|*.cs|All Documents (*.*)|*.*";
			if (openFileDialog.ShowDialog(this) == DialogResult.Cancel)
				return;

			SyntaxLanguage language = null;
			// ToLower makes extensions such as .CS also match the C# case.
			switch (System.IO.Path.GetExtension(openFileDialog.FileName).ToLower())
			{
				case ".cs":
					language = new CSharpSyntaxLanguage();
					break;
				default:
					language = SyntaxLanguage.PlainText;
					break;
			}
			// The document is emptied before its language is swapped and the file is loaded into
			// it.
			editor.Document.Text = null;
			editor.Document.Language = language;

			editor.Document.LoadFile(openFileDialog.FileName);
			editor.Focus();
			UpdateListView(null);
		}

		private void showBuiltInDialogButton_Click(object sender, System.EventArgs e)
		{
			// One statistics object feeds both the list and the dialog, so both show the same
			// figures.
			QuaneniaSoftware.SyntaxEditor.TextStatistics stats = editor.Document.GetTextStatistics();
			UpdateListView(stats);
			stats.Show(this);
		}

		private void updateStatisticsButton_Click(object sender, System.EventArgs e)
		{
			// Passing null makes UpdateListView recompute from the current text, including unsaved
			// edits.
			UpdateListView(null);
		}
		#endregion

		#region UpdateListView
		/// <summary>
		/// Old rows are cleared before the statistics add their own, so repeated refreshes do not
		/// stack entries.
		/// </summary>
		private void UpdateListView(QuaneniaSoftware.SyntaxEditor.TextStatistics stats)
		{
			// Get text statistics
			if (stats == null)
				stats = editor.Document.GetTextStatistics();

			// Clear previous information
			listView.Items.Clear();

			// Add statistics to list view
			stats.AddStatisticsToListView(listView);
		}
		#endregion
	}
}
