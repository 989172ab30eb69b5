/*
 * A modal dialog that turns a space-separated keyword list into a dynamic syntax language. The
 * Create button closes the dialog with OK, and its Click handler builds the language: three
 * highlighting styles with matching pattern groups for keywords, line comments and digit runs.
 * Language holds that result and stays null if the dialog is cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneniaSoftware.ComponentModel;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.Dynamic;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {

	/// <summary>
	/// Builds a small dynamic language in code (keywords, comments and numbers) from the keywords the user enters.
	/// <see cref="Language"/> is null when the form is cancelled.
	/// </summary>
	public class DynamicallyCreateForm : Form {

		private TextBox keywordsTextBox = new TextBox();
		private SyntaxLanguage language;

		public DynamicallyCreateForm() {
			Label label = new Label();
			label.SetBounds(10, 10, 330, 30);
			label.Text = "Keywords of the language to create (separated by spaces):";
			keywordsTextBox.SetBounds(10, 42, 330, 20);
			keywordsTextBox.Text = "if else while for return";
			Button createButton = new Button();
			createButton.SetBounds(184, 72, 75, 23);
			createButton.Text = "Create";
			createButton.DialogResult = DialogResult.OK;
			createButton.Click += new EventHandler(createButton_Click);
			Button cancelButton = new Button();
			cancelButton.SetBounds(265, 72, 75, 23);
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;

			this.Controls.AddRange(new Control[] { label, keywordsTextBox, createButton, cancelButton });
			// Enter triggers Create, and Escape triggers Cancel.
			this.AcceptButton = createButton;
			this.CancelButton = cancelButton;
			this.ClientSize = new Size(350, 104);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Dynamically Create Language";
		}

		/// <summary>
		/// The created language, or null.
		/// </summary>
		public SyntaxLanguage Language {
			get { return language; }
		}

		private void createButton_Click(object sender, EventArgs e) {
			// RemoveEmptyEntries drops runs of spaces, so 'if  else ' gives two keywords, and a
			// blank box gives none.
			string[] keywords = keywordsTextBox.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			DynamicSyntaxLanguage dynamicLanguage = new DynamicSyntaxLanguage("Custom", false);
			dynamicLanguage.IsUpdating = true;
			dynamicLanguage.LineCommentDelimiter = "//";
			HighlightingStyle keywordStyle = new HighlightingStyle("KeywordStyle", "Keyword", Color.Blue, Color.Empty, DefaultableBoolean.True, DefaultableBoolean.Default, HighlightingStyleLineStyle.Default);
			HighlightingStyle commentStyle = new HighlightingStyle("CommentStyle", "Comment", Color.Green, Color.Empty);
			HighlightingStyle numberStyle = new HighlightingStyle("NumberStyle", "Number", Color.Purple, Color.Empty);
			dynamicLanguage.HighlightingStyles.Add(keywordStyle);
			dynamicLanguage.HighlightingStyles.Add(commentStyle);
			dynamicLanguage.HighlightingStyles.Add(numberStyle);
			// All keywords go into one explicit pattern group, joined back with single spaces, and
			// use the blue keyword style.
			dynamicLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Explicit, "KeywordToken", keywordStyle, String.Join(" ", keywords)));
			// A comment runs from '//' up to, but not including, the next newline.
			dynamicLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, "CommentToken", commentStyle, @"//[^\n]*"));
			dynamicLanguage.DefaultLexicalState.LexicalPatternGroups.Add(new LexicalPatternGroup(LexicalPatternType.Regex, "NumberToken", numberStyle, @"\d+"));
			// Puts each keyword on its own line, followed by a number. Keywords 'if else' give "//
			// A language created in code\nif 1\nelse 2\n"; with no keywords, the body after the
			// comment line is just " 2\n".
			dynamicLanguage.ExampleText = "// A language created in code\n" + String.Join(" 1\n", keywords) + " 2\n";
			dynamicLanguage.IsUpdating = false;
			// Assigned only here, once setup is complete, so Language never exposes a partly
			// configured language.
			language = dynamicLanguage;
		}
	}
}
