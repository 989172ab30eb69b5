/*
 * Builds a fixed go-to-line dialog in code: a number box limited to the document's lines and
 * preset to the caret's line, with OK and Cancel as the accept and cancel buttons. OK moves the
 * caret to the chosen line's start, and the button's DialogResult then closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {

	/// <summary>
	/// Asks for a line number and moves the editor's caret to the start of that line.
	/// </summary>
	public class GoToLineForm : Form {

		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private NumericUpDown lineNumericUpDown = new NumericUpDown();

		public GoToLineForm(QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor) {
			this.editor = editor;
			int lineCount = editor.Document.Lines.Count;

			Label label = new Label();
			label.SetBounds(10, 12, 200, 16);
			label.Text = String.Format("Line number (1 - {0}):", lineCount);
			lineNumericUpDown.SetBounds(10, 32, 200, 20);
			lineNumericUpDown.Minimum = 1;
			lineNumericUpDown.Maximum = lineCount;
			lineNumericUpDown.Value = editor.Caret.DocumentPosition.Line + 1;
			Button okButton = new Button();
			okButton.SetBounds(54, 64, 75, 23);
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.Click += new EventHandler(okButton_Click);
			Button cancelButton = new Button();
			cancelButton.SetBounds(135, 64, 75, 23);
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;

			this.Controls.AddRange(new Control[] { label, lineNumericUpDown, okButton, cancelButton });
			this.AcceptButton = okButton;
			this.CancelButton = cancelButton;
			this.ClientSize = new Size(220, 96);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Go To Line";
		}

		private void okButton_Click(object sender, EventArgs e) {
			// Converts the one-based choice back to a line index: 5 selects Lines[4], whose
			// StartOffset becomes the caret offset.
			editor.Caret.Offset = editor.Document.Lines[(int)lineNumericUpDown.Value - 1].StartOffset;
		}
	}
}
