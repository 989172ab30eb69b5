// Stand-in for the Windows Forms syntax editor's find/replace, which this repository lacks: only the members its callers use; searches run on the document text with .NET regular expressions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuaneniaSoftware.SyntaxEditor {

	public enum FindReplaceSearchType { Normal, Wildcard, RegularExpressions }
	/// <summary>
	/// PastDocumentEnd is another name for PastEnd with value 2. The later members continue from
	/// there, so Replace is 3, ReplaceAll 4 and MarkAll 5.
	/// </summary>
	public enum FindReplaceStatusChangeType { Ready, Find, PastEnd, PastDocumentEnd = PastEnd, Replace, ReplaceAll, MarkAll }

	/// <summary>What to find and what to replace it with.</summary>
	public class FindReplaceOptions {
		public string FindText { get; set; } = string.Empty;
		public string ReplaceText { get; set; } = string.Empty;
		public FindReplaceSearchType SearchType { get; set; }
		public bool MatchCase { get; set; }
		public bool MatchWholeWord { get; set; }
		public bool SearchUp { get; set; }

		/// <summary>
		/// Builds the pattern from FindText by search type. Normal escapes every metacharacter.
		/// Wildcard escapes the text and then turns the escaped * and ? back into .* and ., so
		/// "a*b?" becomes "a.*b."; since . does not match a newline, a wildcard match stays on one
		/// line. Regular expressions use FindText as given, and an invalid one makes the Regex
		/// constructor throw ArgumentException, which FindReplaceForm catches.
		/// </summary>
		internal Regex CreateRegex() {
			string pattern;
			switch (SearchType) {
				case FindReplaceSearchType.RegularExpressions: pattern = FindText; break;
				case FindReplaceSearchType.Wildcard: pattern = Regex.Escape(FindText).Replace(@"\*", ".*").Replace(@"\?", "."); break;
				default: pattern = Regex.Escape(FindText); break;
			}
			// Whole-word matching wraps the pattern in word boundaries. Case is ignored unless
			// MatchCase is set, and Multiline lets ^ and $ match at each line.
			if (MatchWholeWord) pattern = @"\b" + pattern + @"\b";
			return new Regex(pattern, RegexOptions.Multiline | (MatchCase ? RegexOptions.None : RegexOptions.IgnoreCase));
		}

		internal string ReplacementPattern {
			// In regular expression mode the replacement may use substitutions such as $1.
			// Otherwise each $ is doubled so it is inserted literally: "$5" becomes "$$5", which
			// Regex.Replace emits as "$5".
			get { return SearchType == FindReplaceSearchType.RegularExpressions ? ReplaceText : (ReplaceText ?? string.Empty).Replace("$", "$$"); }
		}
	}

	/// <summary>A found range.</summary>
	public class FindReplaceResult {
		public FindReplaceResult(TextRange textRange) { TextRange = textRange; }
		public TextRange TextRange { get; }
		public override string ToString() { return TextRange.ToString(); }
	}

	/// <summary>
	/// Holds results in the order they were added. FindAll adds them in document order, and Find
	/// relies on that order. PastDocumentEnd reports that Find wrapped around.
	/// </summary>
	public class FindReplaceResultSet : IEnumerable {
		private readonly List<FindReplaceResult> items = new List<FindReplaceResult>();
		internal void Add(FindReplaceResult result) { items.Add(result); }
		public int Count { get { return items.Count; } }
		public FindReplaceResult this[int index] { get { return items[index]; } }
		public bool PastDocumentEnd { get; internal set; }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>Find and replace over a document's text.</summary>
	public class FindReplace {
		public const string MarkLayerKey = "Find/Replace Marks";
		protected readonly Document document;

		internal FindReplace(Document document, SyntaxEditor editor) {
			this.document = document;
		}

		public FindReplaceResultSet FindAll(FindReplaceOptions options) {
			FindReplaceResultSet results = new FindReplaceResultSet();
			// An empty pattern would match at every offset, so an empty find text gives an empty
			// result set instead.
			if (string.IsNullOrEmpty(options.FindText)) return results;
			foreach (Match match in options.CreateRegex().Matches(document.Text))
				results.Add(new FindReplaceResult(new TextRange(match.Index, match.Index + match.Length)));
			return results;
		}

		/// <summary>Replaces every match in one edit; returns the number of matches replaced.</summary>
		public FindReplaceResultSet ReplaceAll(FindReplaceOptions options) {
			// Collects the matches first, both to return them and to skip the edit when there are
			// none. The replacement runs the regex again over the whole text and replaces the full
			// document range in one call named "Replace All".
			FindReplaceResultSet results = FindAll(options);
			if (results.Count > 0)
				document.ReplaceText(new TextRange(0, document.Length), options.CreateRegex().Replace(document.Text, options.ReplacementPattern), "Replace All");
			return results;
		}

		/// <summary>Marks every match with a new span indicator of the given type.</summary>
		public FindReplaceResultSet MarkAll(FindReplaceOptions options, Type spanIndicatorType) {
			FindReplaceResultSet results = FindAll(options);
			// Reuses the mark layer if one with this key exists. Otherwise it creates the layer
			// with display priority 1000 and adds it to the document's layers, so repeated calls
			// add to one layer that ClearSpanIndicatorMarks can drop.
			SpanIndicatorLayer layer = document.SpanIndicatorLayers[MarkLayerKey];
			if (layer == null) {
				layer = new SpanIndicatorLayer(MarkLayerKey, 1000);
				document.SpanIndicatorLayers.Add(layer);
			}
			foreach (FindReplaceResult result in results) {
				// The layer does not check overlap itself, so a match that overlaps an existing
				// mark is skipped here. Each new indicator is built with the type's public
				// parameterless constructor, which WaveLineSpanIndicator has.
				if (!layer.OverlapsWith(result.TextRange))
					layer.Add((SpanIndicator)Activator.CreateInstance(spanIndicatorType), result.TextRange);
			}
			return results;
		}

		public void ClearSpanIndicatorMarks() {
			SpanIndicatorLayer layer = document.SpanIndicatorLayers[MarkLayerKey];
			// Removing the layer through the collection clears it first, which raises a removal
			// event for each mark.
			if (layer != null) document.SpanIndicatorLayers.Remove(layer);
		}
	}

	/// <summary>Find and replace from an editor view's caret and selection.</summary>
	public class ViewFindReplace {
		private readonly SyntaxEditor editor;
		internal ViewFindReplace(SyntaxEditor editor) {
			this.editor = editor;
			IncrementalSearch = new IncrementalSearch(editor);
		}

		public IncrementalSearch IncrementalSearch { get; }

		/// <summary>Selects the next match after (or before) the selection, wrapping around; the result set is empty when nothing matches.</summary>
		public FindReplaceResultSet Find(FindReplaceOptions options) {
			FindReplaceResultSet all = editor.Document.FindReplace.FindAll(options);
			FindReplaceResultSet result = new FindReplaceResultSet();
			if (all.Count == 0) return result;
			Selection selection = editor.SelectedView.Selection;
			FindReplaceResult found = null;
			// Searching up picks the last match that starts before the selection's FirstOffset.
			// Searching forward picks the first match starting at or after LastOffset, skipping
			// one that begins at the start of a non-empty selection so the current match is not
			// found again. When no match qualifies, the search wraps to the last (or first) match
			// and sets PastDocumentEnd.
			if (options.SearchUp) {
				for (int i = all.Count - 1; i >= 0 && found == null; i--)
					if (all[i].TextRange.StartOffset < selection.FirstOffset) found = all[i];
				if (found == null) { found = all[all.Count - 1]; result.PastDocumentEnd = true; }
			}
			else {
				foreach (FindReplaceResult candidate in all)
					if ((found == null) && (candidate.TextRange.StartOffset >= selection.LastOffset) && !(candidate.TextRange.StartOffset == selection.FirstOffset && selection.Length > 0)) found = candidate;
				if (found == null) { found = all[0]; result.PastDocumentEnd = true; }
			}
			result.Add(found);
			selection.SelectRange(found.TextRange);
			return result;
		}

		/// <summary>Replaces the selection when it is a match, then finds the next match.</summary>
		public FindReplaceResultSet Replace(FindReplaceOptions options) {
			Selection selection = editor.SelectedView.Selection;
			Match match = options.CreateRegex().Match(editor.SelectedView.SelectedText);
			// The selection is replaced only when it is non-empty and the pattern's first match in
			// the selected text is as long as the selection, which means it matches the selection
			// as a whole. match.Result expands the replacement pattern against that match. Find
			// then moves on to the next match, and its result set is returned.
			if ((selection.Length > 0) && match.Success && (match.Length == selection.Length))
				editor.SelectedView.SelectedText = match.Result(options.ReplacementPattern);
			return Find(options);
		}
	}

	/// <summary>The state of incremental search.</summary>
	public class IncrementalSearch {
		private readonly SyntaxEditor editor;
		internal IncrementalSearch(SyntaxEditor editor) { this.editor = editor; }
		public string FindText { get; set; } = string.Empty;
		public bool SearchUp { get; set; }
		public bool Active { get; private set; }

		/// <summary>Starts incremental search in the direction (or searches again when active) and raises IncrementalSearch.</summary>
		public void PerformSearch(bool searchUp) {
			SearchUp = searchUp;
			FindReplaceResultSet results = new FindReplaceResultSet();
			// The event type is read before Active is set. The first call therefore raises
			// Activated with an empty result set and does no search. Later calls raise Search and,
			// when FindText is not empty, find the next match in the given direction with default
			// options: plain text, case ignored.
			IncrementalSearchEventType eventType = Active ? IncrementalSearchEventType.Search : IncrementalSearchEventType.Activated;
			if (Active && (FindText.Length > 0)) {
				FindReplaceOptions options = new FindReplaceOptions();
				options.FindText = FindText;
				options.SearchUp = searchUp;
				results = editor.SelectedView.FindReplace.Find(options);
			}
			Active = true;
			editor.OnIncrementalSearch(new IncrementalSearchEventArgs(eventType, results));
		}
	}

	public class FindReplaceStatusChangeEventArgs : EventArgs {
		public FindReplaceStatusChangeEventArgs(FindReplaceStatusChangeType changeType, FindReplaceOptions options) {
			ChangeType = changeType;
			Options = options;
		}
		public FindReplaceStatusChangeType ChangeType { get; }
		public FindReplaceOptions Options { get; }
	}

	/// <summary>A plain find/replace window for an editor.</summary>
	public class FindReplaceForm : Form {
		private readonly SyntaxEditor editor;
		private readonly FindReplaceOptions options;
		private readonly TextBox findTextBox = new TextBox();
		private readonly TextBox replaceTextBox = new TextBox();
		private readonly CheckBox matchCaseCheckBox = new CheckBox();
		private readonly CheckBox regexCheckBox = new CheckBox();

		public event FindReplaceStatusChangeEventHandler StatusChanged;

		/// <summary>
		/// The options object is kept and overwritten by UpdateOptions on every button click, so
		/// the caller that passed it sees the values last used. Labels sit at x 10, text boxes at x
		/// 100 and buttons at x 270, 80 wide; the last button spans 98 to 122, inside the 360 by
		/// 130 client area.
		/// </summary>
		public FindReplaceForm(SyntaxEditor editor, FindReplaceOptions options) {
			this.editor = editor;
			this.options = options;
			Text = "Find and Replace";
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			ClientSize = new Size(360, 130);
			AddLabel("Find what:", 10);
			AddLabel("Replace with:", 40);
			findTextBox.SetBounds(100, 8, 160, 20);
			findTextBox.Text = options.FindText;
			replaceTextBox.SetBounds(100, 38, 160, 20);
			replaceTextBox.Text = options.ReplaceText;
			matchCaseCheckBox.SetBounds(10, 70, 110, 20);
			matchCaseCheckBox.Text = "Match case";
			regexCheckBox.SetBounds(120, 70, 150, 20);
			regexCheckBox.Text = "Regular expressions";
			Controls.AddRange(new Control[] { findTextBox, replaceTextBox, matchCaseCheckBox, regexCheckBox });
			AddButton("Find Next", 8, FindNext);
			AddButton("Replace", 38, Replace);
			AddButton("Replace All", 68, ReplaceAll);
			AddButton("Mark All", 98, MarkAll);
		}

		public FindReplaceOptions Options { get { return options; } }

		private void AddLabel(string text, int top) {
			Label label = new Label();
			label.Text = text;
			label.SetBounds(10, top, 90, 20);
			Controls.Add(label);
		}

		private void AddButton(string text, int top, Action action) {
			Button button = new Button();
			button.Text = text;
			button.SetBounds(270, top, 80, 24);
			// Each click copies the controls into options and builds the regex once, only to check
			// it. An invalid pattern shows a message box, and the action does not run.
			button.Click += (s, e) => {
				UpdateOptions();
				try {
					options.CreateRegex();
				}
				catch (ArgumentException ex) {
					MessageBox.Show(this, "The pattern is invalid: " + ex.Message, Text);
					return;
				}
				action();
			};
			Controls.Add(button);
		}

		private void UpdateOptions() {
			options.FindText = findTextBox.Text;
			options.ReplaceText = replaceTextBox.Text;
			options.MatchCase = matchCaseCheckBox.Checked;
			options.SearchType = regexCheckBox.Checked ? FindReplaceSearchType.RegularExpressions : FindReplaceSearchType.Normal;
		}

		private void FindNext() {
			// Each action raises its own status before it works and then Ready, or PastEnd when
			// Find wrapped around, so listeners see a pair of events per click.
			OnStatusChanged(FindReplaceStatusChangeType.Find);
			FindReplaceResultSet results = editor.SelectedView.FindReplace.Find(options);
			OnStatusChanged(results.PastDocumentEnd ? FindReplaceStatusChangeType.PastEnd : FindReplaceStatusChangeType.Ready);
		}

		private void Replace() {
			OnStatusChanged(FindReplaceStatusChangeType.Replace);
			FindReplaceResultSet results = editor.SelectedView.FindReplace.Replace(options);
			OnStatusChanged(results.PastDocumentEnd ? FindReplaceStatusChangeType.PastEnd : FindReplaceStatusChangeType.Ready);
		}

		private void ReplaceAll() {
			OnStatusChanged(FindReplaceStatusChangeType.ReplaceAll);
			editor.Document.FindReplace.ReplaceAll(options);
			OnStatusChanged(FindReplaceStatusChangeType.Ready);
		}

		private void MarkAll() {
			OnStatusChanged(FindReplaceStatusChangeType.MarkAll);
			// Marks use WaveLineSpanIndicator, built with its default red "Syntax error" settings.
			editor.Document.FindReplace.MarkAll(options, typeof(WaveLineSpanIndicator));
			OnStatusChanged(FindReplaceStatusChangeType.Ready);
		}

		protected virtual void OnStatusChanged(FindReplaceStatusChangeType changeType) {
			if (StatusChanged != null) StatusChanged(this, new FindReplaceStatusChangeEventArgs(changeType, options));
		}
	}
}
