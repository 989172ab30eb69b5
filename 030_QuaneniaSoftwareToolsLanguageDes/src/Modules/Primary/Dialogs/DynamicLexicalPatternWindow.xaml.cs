/*
 * Lets the user edit the pattern list of a lexical pattern group as one pattern per line in a text
 * box. The constructor also shows the group's classification key, token key and case sensitivity,
 * falling back to the owning state's defaults. The sort and split menu commands only rewrite the
 * text box. The group itself changes only when OK is clicked, which clears its Patterns and
 * refills them from the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Text.LanguageSerialization;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Dialogs {
	public partial class DynamicLexicalPatternWindow: Window {
		public DynamicLexicalPatternWindow(DynamicLexicalState lexicalState, DynamicLexicalPatternGroup lexicalPatternGroup) {
			if (lexicalState == null)
				throw new ArgumentNullException("lexicalState");
			if (lexicalPatternGroup == null)
				throw new ArgumentNullException("lexicalPatternGroup");

            // OnOkButtonClick reads the group back from DataContext, so DataContext must stay the
            // group passed in here.
            this.DataContext = lexicalPatternGroup;

			this.InitializeComponent();

			// Setup keys
			this.classificationTypeKeyTextBlock.Text = (String.IsNullOrEmpty(lexicalPatternGroup.ClassificationTypeKey) ? (!String.IsNullOrEmpty(lexicalState.DefaultClassificationTypeKey) ? lexicalState.DefaultClassificationTypeKey + " (inherited)" : String.Empty) : lexicalPatternGroup.ClassificationTypeKey);
			// Uses the same fallback as the classification key above: the group's own key, else
			// the state default plus " (inherited)", else an empty string.
			this.tokenKeyTextBlock.Text = (String.IsNullOrEmpty(lexicalPatternGroup.TokenKey) ? (!String.IsNullOrEmpty(lexicalState.DefaultTokenKey) ? lexicalState.DefaultTokenKey + " (inherited)" : String.Empty) : lexicalPatternGroup.TokenKey);
			// A null CaseSensitivity shows the state default. OnSortPatternsMenuItemClick later
			// parses this text, so its leading word matters.
			this.caseSensitivityTextBlock.Text = (lexicalPatternGroup.CaseSensitivity.HasValue ? lexicalPatternGroup.CaseSensitivity.ToString() : lexicalState.DefaultCaseSensitivity + " (inherited)");

			// Setup patterns
			StringBuilder sb = new StringBuilder();
			foreach (string pattern in lexicalPatternGroup.Patterns)
				sb.AppendLine(pattern.Trim());
			this.patternTextBox.Text = sb.ToString();
		}

		private void OnOkButtonClick(object sender, RoutedEventArgs e) {
			DynamicLexicalPatternGroup lexicalPatternGroup = this.DataContext as DynamicLexicalPatternGroup;
			lexicalPatternGroup.Patterns.Clear();
			// Splitting on both CR and LF with RemoveEmptyEntries drops the empty piece between CR
			// and LF and any blank lines.
			string[] patterns = this.patternTextBox.Text.Split(new char[] { (char)13, (char)10 }, StringSplitOptions.RemoveEmptyEntries);
			if (patterns != null) {
				foreach (string pattern in patterns) {
					string trimmedPattern = pattern.Trim();
					// Lines are compared after trimming, so "  abc" and "abc" count as one
					// pattern. The first one is kept, in text order.
					if ((!String.IsNullOrEmpty(trimmedPattern)) && (!lexicalPatternGroup.Patterns.Contains(trimmedPattern)))
						lexicalPatternGroup.Patterns.Add(trimmedPattern);
				}
			}
			this.DialogResult = true;
			this.Close();
		}

		private void OnSortPatternsMenuItemClick(object sender, RoutedEventArgs e) {
			// Parse patterns (maintaining uniqueness)
			List<string> patterns = new List<string>();
			// "." does not match LF but does match CR, so each match is a line that may end in CR.
			// The Trim below removes that CR.
			MatchCollection matches = Regex.Matches(this.patternTextBox.Text, @".+");
			if (matches != null) {
				foreach (Match match in matches) {
					string trimmedPattern = (match.Value ?? String.Empty).Trim();
					if ((!String.IsNullOrEmpty(trimmedPattern)) && (!patterns.Contains(trimmedPattern)))
						patterns.Add(trimmedPattern);
				}
			}

			// Sort
			QuaneniaSoftware.Text.CaseSensitivity caseSensitivity = (this.caseSensitivityTextBlock.Text.StartsWith("Sensitive") ? QuaneniaSoftware.Text.CaseSensitivity.Sensitive : QuaneniaSoftware.Text.CaseSensitivity.Insensitive);
			// The sort order follows the label text. "Sensitive (inherited)" sorts
			// case-sensitively, while "Insensitive" or any other text sorts case-insensitively.
			DynamicLexicalPatternGroup.SortStrings(patterns, caseSensitivity);

			// Output
			this.patternTextBox.Text = String.Empty;
			// Each pattern is written with a trailing newline, so the text ends in an empty line,
			// which OK ignores.
			foreach (string pattern in patterns)
				this.patternTextBox.AppendText(pattern + Environment.NewLine);
		}

		private void OnSplitPatternsMenuItemClick(object sender, RoutedEventArgs e) {
			// Parse words (maintaining uniqueness)
			List<string> words = new List<string>();
			// "\S+" breaks on any whitespace, so "a b\nc" becomes three lines: a, b and c, with
			// duplicates removed.
			MatchCollection wordMatches = Regex.Matches(this.patternTextBox.Text, @"\S+");
			if (wordMatches != null) {
				foreach (Match match in wordMatches) {
					string trimmedWord = (match.Value ?? String.Empty).Trim();
					if ((!String.IsNullOrEmpty(trimmedWord)) && (!words.Contains(trimmedWord)))
						words.Add(trimmedWord);
				}
			}

			// Output
			this.patternTextBox.Text = String.Empty;
			foreach (string word in words)
				this.patternTextBox.AppendText(word + Environment.NewLine);
		}
	}
}
