/*
 * Demonstrates SyntaxEditor drag and drop. Four check boxes copy their state into the editor's
 * drag, drop, RTF and HTML drag properties. A label acts as a drop target that shows the text, RTF
 * and HTML formats found in whatever is dropped on it. The editor's PasteDragDrop handler replaces
 * a file dragged in from Explorer with either its path or its contents. The constructor loads
 * language definitions only after InitializeComponent, because the editor fields are created
 * there.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.Windows.SampleBrowser;
using System.IO;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.DragDrop
{
	public class MainForm : System.Windows.Forms.Form
	{
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private System.Windows.Forms.Label editor2Label;
		private System.Windows.Forms.CheckBox allowDragCheckBox;
		private System.Windows.Forms.CheckBox allowDropCheckBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor htmlDropResultsEditor;
		private System.Windows.Forms.RichTextBox rtfDropResultsTextBox;
		private System.Windows.Forms.TextBox textDropResultsTextBox;
		private System.Windows.Forms.Label dropTargetLabel;
		private System.Windows.Forms.CheckBox dragWithHtmlCheckBox;
		private System.Windows.Forms.CheckBox dragWithRtfCheckBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton dropFileContentsRadioButton;
        private System.Windows.Forms.RadioButton dropFileNamesRadioButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Load the C# language definition
            editor.Document.LoadLanguageFromXml(Program.DynamicLexersPath + "QuaneniaSoftware.CSharp.xml", 0);
            // The results editor gets the HTML definition so that a dropped HTML format block is
            // shown highlighted rather than as plain text.
            htmlDropResultsEditor.Document.LoadLanguageFromXml(Program.DynamicLexersPath + "QuaneniaSoftware.HTML.xml", 0);

			editor.HasHorizontalSplit = true;
			editor.SelectedView.Selection.SelectRange(95, 86);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if (disposing)
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            QuaneniaSoftware.SyntaxEditor.Document document2 = new QuaneniaSoftware.SyntaxEditor.Document();
            this.editor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
            this.editor2Label = new System.Windows.Forms.Label();
            this.allowDragCheckBox = new System.Windows.Forms.CheckBox();
            this.allowDropCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dropFileContentsRadioButton = new System.Windows.Forms.RadioButton();
            this.dropFileNamesRadioButton = new System.Windows.Forms.RadioButton();
            this.dragWithHtmlCheckBox = new System.Windows.Forms.CheckBox();
            this.dragWithRtfCheckBox = new System.Windows.Forms.CheckBox();
            this.htmlDropResultsEditor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
            this.rtfDropResultsTextBox = new System.Windows.Forms.RichTextBox();
            this.textDropResultsTextBox = new System.Windows.Forms.TextBox();
            this.dropTargetLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editor
            // 
            this.editor.AllowDrop = true;
            this.editor.CutCopyDragWithHtml = true;
            document1.Outlining.Mode = QuaneniaSoftware.SyntaxEditor.OutliningMode.Automatic;
            document1.Text = resources.GetString("document1.Text");
            this.editor.Document = document1;
            this.editor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editor.IndicatorMarginVisible = false;
            this.editor.Location = new System.Drawing.Point(12, 141);
            this.editor.Name = "editor";
            this.editor.ScrollBarType = QuaneniaSoftware.SyntaxEditor.ScrollBarType.Default;
            this.editor.Size = new System.Drawing.Size(405, 369);
            this.editor.TabIndex = 6;
            this.editor.PasteDragDrop += new QuaneniaSoftware.SyntaxEditor.PasteDragDropEventHandler(this.editor_PasteDragDrop);
            // 
            // editor2Label
            // 
            this.editor2Label.Location = new System.Drawing.Point(9, 14);
            this.editor2Label.Name = "editor2Label";
            this.editor2Label.Size = new System.Drawing.Size(680, 32);
            this.editor2Label.TabIndex = 5;
            this.editor2Label.Text = "Drag text from SyntaxEditor onto the drop area to see what is dragged.\r\nDrag a fi" +
                "le from Windows Explorer onto SyntaxEditor to see file handling.";
            // 
            // allowDragCheckBox
            // 
            this.allowDragCheckBox.Checked = true;
            this.allowDragCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allowDragCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.allowDragCheckBox.Location = new System.Drawing.Point(17, 22);
            this.allowDragCheckBox.Name = "allowDragCheckBox";
            this.allowDragCheckBox.Size = new System.Drawing.Size(78, 17);
            this.allowDragCheckBox.TabIndex = 0;
            this.allowDragCheckBox.Text = "Allow drag";
            this.allowDragCheckBox.CheckedChanged += new System.EventHandler(this.allowDragCheckBox_CheckedChanged);
            // 
            // allowDropCheckBox
            // 
            this.allowDropCheckBox.Checked = true;
            this.allowDropCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allowDropCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.allowDropCheckBox.Location = new System.Drawing.Point(17, 45);
            this.allowDropCheckBox.Name = "allowDropCheckBox";
            this.allowDropCheckBox.Size = new System.Drawing.Size(78, 17);
            this.allowDropCheckBox.TabIndex = 1;
            this.allowDropCheckBox.Text = "Allow drop";
            this.allowDropCheckBox.CheckedChanged += new System.EventHandler(this.allowDropCheckBox_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dropFileContentsRadioButton);
            this.groupBox2.Controls.Add(this.dropFileNamesRadioButton);
            this.groupBox2.Controls.Add(this.dragWithHtmlCheckBox);
            this.groupBox2.Controls.Add(this.dragWithRtfCheckBox);
            this.groupBox2.Controls.Add(this.allowDragCheckBox);
            this.groupBox2.Controls.Add(this.allowDropCheckBox);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(12, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(405, 77);
            this.groupBox2.TabIndex = 124;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "General Options";
            // 
            // dropFileContentsRadioButton
            // 
            this.dropFileContentsRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dropFileContentsRadioButton.Location = new System.Drawing.Point(223, 45);
            this.dropFileContentsRadioButton.Name = "dropFileContentsRadioButton";
            this.dropFileContentsRadioButton.Size = new System.Drawing.Size(178, 18);
            this.dropFileContentsRadioButton.TabIndex = 5;
            this.dropFileContentsRadioButton.Text = "Drop file contents from Explorer";
            // 
            // dropFileNamesRadioButton
            // 
            this.dropFileNamesRadioButton.Checked = true;
            this.dropFileNamesRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dropFileNamesRadioButton.Location = new System.Drawing.Point(223, 22);
            this.dropFileNamesRadioButton.Name = "dropFileNamesRadioButton";
            this.dropFileNamesRadioButton.Size = new System.Drawing.Size(168, 18);
            this.dropFileNamesRadioButton.TabIndex = 4;
            this.dropFileNamesRadioButton.TabStop = true;
            this.dropFileNamesRadioButton.Text = "Drop file names from Explorer";
            // 
            // dragWithHtmlCheckBox
            // 
            this.dragWithHtmlCheckBox.Checked = true;
            this.dragWithHtmlCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dragWithHtmlCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dragWithHtmlCheckBox.Location = new System.Drawing.Point(103, 45);
            this.dragWithHtmlCheckBox.Name = "dragWithHtmlCheckBox";
            this.dragWithHtmlCheckBox.Size = new System.Drawing.Size(132, 17);
            this.dragWithHtmlCheckBox.TabIndex = 3;
            this.dragWithHtmlCheckBox.Text = "Drag with HTML";
            this.dragWithHtmlCheckBox.CheckedChanged += new System.EventHandler(this.dragWithHtmlCheckBox_CheckedChanged);
            // 
            // dragWithRtfCheckBox
            // 
            this.dragWithRtfCheckBox.Checked = true;
            this.dragWithRtfCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dragWithRtfCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dragWithRtfCheckBox.Location = new System.Drawing.Point(103, 22);
            this.dragWithRtfCheckBox.Name = "dragWithRtfCheckBox";
            this.dragWithRtfCheckBox.Size = new System.Drawing.Size(132, 17);
            this.dragWithRtfCheckBox.TabIndex = 2;
            this.dragWithRtfCheckBox.Text = "Drag with RTF";
            this.dragWithRtfCheckBox.CheckedChanged += new System.EventHandler(this.dragWithRtfCheckBox_CheckedChanged);
            // 
            // htmlDropResultsEditor
            // 
            this.htmlDropResultsEditor.AcceptsTab = false;
            this.htmlDropResultsEditor.AllowDrag = false;
            document2.Outlining.Mode = QuaneniaSoftware.SyntaxEditor.OutliningMode.Automatic;
            document2.ReadOnly = true;
            this.htmlDropResultsEditor.Document = document2;
            this.htmlDropResultsEditor.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.htmlDropResultsEditor.IndicatorMarginVisible = false;
            this.htmlDropResultsEditor.Location = new System.Drawing.Point(16, 347);
            this.htmlDropResultsEditor.Name = "htmlDropResultsEditor";
            this.htmlDropResultsEditor.ScrollBarType = QuaneniaSoftware.SyntaxEditor.ScrollBarType.Default;
            this.htmlDropResultsEditor.Size = new System.Drawing.Size(375, 100);
            this.htmlDropResultsEditor.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
            this.htmlDropResultsEditor.TabIndex = 125;
            this.htmlDropResultsEditor.TabStop = false;
            this.htmlDropResultsEditor.UseDisabledRenderingForReadOnlyMode = true;
            // 
            // rtfDropResultsTextBox
            // 
            this.rtfDropResultsTextBox.Location = new System.Drawing.Point(16, 220);
            this.rtfDropResultsTextBox.Name = "rtfDropResultsTextBox";
            this.rtfDropResultsTextBox.ReadOnly = true;
            this.rtfDropResultsTextBox.Size = new System.Drawing.Size(375, 100);
            this.rtfDropResultsTextBox.TabIndex = 126;
            this.rtfDropResultsTextBox.TabStop = false;
            this.rtfDropResultsTextBox.Text = "";
            // 
            // textDropResultsTextBox
            // 
            this.textDropResultsTextBox.Location = new System.Drawing.Point(16, 92);
            this.textDropResultsTextBox.Multiline = true;
            this.textDropResultsTextBox.Name = "textDropResultsTextBox";
            this.textDropResultsTextBox.ReadOnly = true;
            this.textDropResultsTextBox.Size = new System.Drawing.Size(375, 100);
            this.textDropResultsTextBox.TabIndex = 127;
            this.textDropResultsTextBox.TabStop = false;
            // 
            // dropTargetLabel
            // 
            this.dropTargetLabel.AllowDrop = true;
            this.dropTargetLabel.BackColor = System.Drawing.SystemColors.Info;
            this.dropTargetLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dropTargetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropTargetLabel.Location = new System.Drawing.Point(16, 22);
            this.dropTargetLabel.Name = "dropTargetLabel";
            this.dropTargetLabel.Size = new System.Drawing.Size(375, 42);
            this.dropTargetLabel.TabIndex = 128;
            this.dropTargetLabel.Text = "(Drop SyntaxEditor Text Here)";
            this.dropTargetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dropTargetLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropTargetLabel_DragDrop);
            this.dropTargetLabel.DragOver += new System.Windows.Forms.DragEventHandler(this.dropTargetLabel_DragOver);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 130;
            this.label2.Text = "Dropped Text:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 204);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 131;
            this.label3.Text = "Dropped RTF:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 331);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Dropped HTML:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rtfDropResultsTextBox);
            this.groupBox1.Controls.Add(this.htmlDropResultsEditor);
            this.groupBox1.Controls.Add(this.textDropResultsTextBox);
            this.groupBox1.Controls.Add(this.dropTargetLabel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(429, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 461);
            this.groupBox1.TabIndex = 133;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Drop Area";
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(847, 522);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.editor);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.editor2Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drag and Drop";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Each check box handler is attached after Checked is set in InitializeComponent, so these
		/// handlers run only when the user toggles a box.
		/// </summary>
		private void allowDragCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			editor.AllowDrag = allowDragCheckBox.Checked;
		}

		private void allowDropCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			editor.AllowDrop = allowDropCheckBox.Checked;
		}

		private void dragWithRtfCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			editor.CutCopyDragWithRtf = dragWithRtfCheckBox.Checked;
		}

		private void dragWithHtmlCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			editor.CutCopyDragWithHtml = dragWithHtmlCheckBox.Checked;
		}

		/// <summary>
		/// Each format is checked separately, and an absent format clears its box so results from
		/// an earlier drop do not remain beside the new ones.
		/// </summary>
		private void dropTargetLabel_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.Text))
				textDropResultsTextBox.Text = e.Data.GetData(DataFormats.Text).ToString();
			else
				textDropResultsTextBox.Text = string.Empty;

			// When RTF is absent, the box is cleared through Text because Rtf expects valid RTF
			// markup.
			if (e.Data.GetDataPresent(DataFormats.Rtf))
				rtfDropResultsTextBox.Rtf = e.Data.GetData(DataFormats.Rtf).ToString();
			else
				rtfDropResultsTextBox.Text = string.Empty;

			if (e.Data.GetDataPresent(DataFormats.Html))
				htmlDropResultsEditor.Document.Text = e.Data.GetData(DataFormats.Html).ToString();
			else
				htmlDropResultsEditor.Document.Text = string.Empty;
		}

		/// <summary>
		/// The copy effect is offered for any data, without looking at its formats; leaving Effect
		/// at None would refuse the drop.
		/// </summary>
		private void dropTargetLabel_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Only Explorer file drops are changed here; any other data keeps the editor's default
		/// handling.
		/// </summary>
		private void editor_PasteDragDrop(object sender, PasteDragDropEventArgs e)
		{
            if (e.DataObject.GetDataPresent(DataFormats.FileDrop))
            {
                object data = e.DataObject.GetData(DataFormats.FileDrop);
                // Only the first path is used, so dropping several files inserts one.
                if ((data is string[]) && (((string[])data).Length > 0))
                {
                    string fileName = ((string[])data)[0];
                    if (dropFileNamesRadioButton.Checked)
                    {
                        e.Text = fileName;
                    }
                    else
                    {
                        // In contents mode the file is read only on the actual drop; while
                        // dragging over, the path stands in as the preview, and only for an
                        // existing file. A folder therefore gets no preview text. Any other source
                        // leaves e.Text unchanged.
                        switch (e.Source)
                        {
                            case PasteDragDropSource.DragOver:
                                if (System.IO.File.Exists(fileName))
                                    e.Text = fileName;
                                break;

                            case PasteDragDropSource.DragDrop:
                                FileStream fileStream = File.OpenRead(fileName);
                                // StreamReader detects the encoding from a byte order mark, or
                                // else reads UTF-8. The whole file becomes the inserted text.
                                e.Text = (new StreamReader(fileStream)).ReadToEnd();
                                fileStream.Close();
                                break;
                        }
                    }
                }
            }
		}
	}
}
