using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {

	/// <summary>
	/// Walks the words of the editor's document one by one, selecting each; the user may type a correction that
	/// replaces the word, or skip it. No dictionary ships with the sample, so every distinct word is offered once.
	/// </summary>
	public class SpellCheckForm : Form {

		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		private List<Match> words = new List<Match>();
		private int wordIndex = -1;
		private int offsetDelta;
		private Label wordLabel = new Label();
		private TextBox changeToTextBox = new TextBox();

		public SpellCheckForm(QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor) {
			this.editor = editor;
			wordLabel.SetBounds(10, 10, 280, 20);
			changeToTextBox.SetBounds(10, 34, 280, 20);
			Button changeButton = new Button();
			changeButton.SetBounds(10, 64, 80, 23);
			changeButton.Text = "Change";
			changeButton.Click += new EventHandler(changeButton_Click);
			Button skipButton = new Button();
			skipButton.SetBounds(100, 64, 80, 23);
			skipButton.Text = "Skip";
			skipButton.Click += new EventHandler(skipButton_Click);
			Button closeButton = new Button();
			closeButton.SetBounds(210, 64, 80, 23);
			closeButton.Text = "Close";
			closeButton.DialogResult = DialogResult.Cancel;

			this.Controls.AddRange(new Control[] { wordLabel, changeToTextBox, changeButton, skipButton, closeButton });
			this.CancelButton = closeButton;
			this.ClientSize = new Size(300, 96);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Spell Check";
		}

		/// <summary>
		/// Collects the document's distinct words and, when there are any, shows the form on the first one.
		/// </summary>
		public void CheckSpelling() {
			HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (Match match in Regex.Matches(editor.Document.Text, @"\b[A-Za-z]{2,}\b")) {
				if (seen.Add(match.Value))
					words.Add(match);
			}
			if (words.Count == 0) {
				MessageBox.Show(editor, "The document has no words to check.", this.Text);
				return;
			}
			this.NextWord();
			this.ShowDialog(editor.FindForm());
		}

		private void NextWord() {
			wordIndex++;
			if (wordIndex >= words.Count) {
				this.Close();
				return;
			}
			Match word = words[wordIndex];
			wordLabel.Text = "Word: " + word.Value;
			changeToTextBox.Text = word.Value;
			editor.SelectedView.Selection.SelectRange(word.Index + offsetDelta, word.Length);
		}

		private void changeButton_Click(object sender, EventArgs e) {
			Match word = words[wordIndex];
			editor.SelectedView.SelectedText = changeToTextBox.Text;
			offsetDelta += changeToTextBox.Text.Length - word.Length;
			this.NextWord();
		}

		private void skipButton_Click(object sender, EventArgs e) {
			this.NextWord();
		}
	}
}
