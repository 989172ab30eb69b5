/*
 * Shows two read-only C# documents side by side as a diff, using colored margin marks, struck-out
 * or underlined changed spans, and custom line numbers. The constructor decorates both documents
 * after InitializeComponent loads their text. The numbering passes read the margin colors set just
 * before them, so that order must hold. One shared scroll bar drives both views, and each view's
 * own scrolling updates that bar.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.QuickStart.TextDiff
{
	/// <summary>
	/// The application's main class.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
    {
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor1;
		private System.Windows.Forms.Label editor2Label;
		private QuaneniaSoftware.WinUICore.ScrollBar vScrollBar;
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor2;

		public MainForm()
		{
			InitializeComponent();

			// Load language
			editor1.Document.LoadLanguageFromXml(SampleBrowser.Program.DynamicLexersPath + "QuaneniaSoftware.CSharp.xml", 0);
			// Both editors share the one language object, so editor2 is colored by the C# lexer
			// loaded into editor1.
			editor2.Document.Language = editor1.Document.Language;

			// Margin colors also record each line's diff state: the numbering loops compare
			// against unchangedColor and removedColor, so these values must match the colors
			// assigned to the lines.
			Color unchangedColor = System.Drawing.Color.FromArgb(108, 226, 108);
			Color changedColor = System.Drawing.Color.FromArgb(255, 238, 98);
			Color removedColor = System.Drawing.Color.FromArgb(230, 176, 165);

			// Set the selection margin marks
			editor1.Document.Lines[8].SelectionMarginMarkColor = changedColor;
			editor1.Document.Lines[32].SelectionMarginMarkColor = changedColor;
			editor1.Document.Lines[35].SelectionMarginMarkColor = changedColor;
			// Indexes are zero-based; editor1 rows 41 to 53 are the ones editor2 shows only as
			// blank grey padding.
			for (int lineIndex = 41; lineIndex <= 53; lineIndex++)
				editor1.Document.Lines[lineIndex].SelectionMarginMarkColor = removedColor;

			editor2.Document.Lines[8].SelectionMarginMarkColor = changedColor;
			// These unchangedColor rows are what the first numbering loop reads to blank out the
			// same rows in editor1.
			for (int lineIndex = 10; lineIndex <= 22; lineIndex++)
				editor2.Document.Lines[lineIndex].SelectionMarginMarkColor = unchangedColor;
			editor2.Document.Lines[32].SelectionMarginMarkColor = changedColor;
			editor2.Document.Lines[35].SelectionMarginMarkColor = changedColor;

			// Create a span indicator layer for highlighting changed words
			string indicatorLayerKey = "Diff";
			string indicatorKey = "Diff";
			SpanIndicatorLayer indicatorLayer = new SpanIndicatorLayer(indicatorLayerKey, 1000);
			HighlightingStyle style = new HighlightingStyle("Diff", null, Color.Empty, Color.Empty);
			style.StrikeOutStyle = HighlightingStyleLineStyle.Solid;
			style.StrikeOutColor = System.Drawing.Color.Red;

			// Set the first sample's words
			editor1.Document.SpanIndicatorLayers.Add(indicatorLayer);
			// Spans sit at a column inside the line, e.g. Lines[8].StartOffset + 16 with length 8
			// covers characters 17 to 24 of the ninth line.
			indicatorLayer.Add(new HighlightingStyleSpanIndicator(indicatorKey, style), editor1.Document.Lines[8].StartOffset + 16, 8);
			indicatorLayer.Add(new HighlightingStyleSpanIndicator(indicatorKey, style), editor1.Document.Lines[32].StartOffset + 26, 8);
			indicatorLayer.Add(new HighlightingStyleSpanIndicator(indicatorKey, style), editor1.Document.Lines[35].StartOffset + 14, 13);

			// Create a span indicator layer for highlighting changed words
			indicatorLayer = new SpanIndicatorLayer(indicatorLayerKey, 1000);
			style = new HighlightingStyle(indicatorKey, null, Color.Empty, Color.Empty);
			style.UnderlineStyle = HighlightingStyleLineStyle.Solid;
			style.UnderlineColor = System.Drawing.Color.Green;

			// Set the second sample's words
			editor2.Document.SpanIndicatorLayers.Add(indicatorLayer);
			indicatorLayer.Add(new HighlightingStyleSpanIndicator(indicatorKey, style), editor2.Document.Lines[8].StartOffset + 16, 12);
			indicatorLayer.Add(new HighlightingStyleSpanIndicator(indicatorKey, style), editor2.Document.Lines[32].StartOffset + 26, 12);
			indicatorLayer.Add(new HighlightingStyleSpanIndicator(indicatorKey, style), editor2.Document.Lines[35].StartOffset + 14, 11);

			// Update editor1's line numbers, hiding removed lines
			int lineNumber = 0;
			// With editor2 rows 10 to 22 green, editor1 indexes 0 to 9 get numbers 1 to 10,
			// indexes 10 to 22 stay blank and grey, and index 23 continues at 11. editor2 is
			// indexed with editor1's indexes, so it needs at least as many lines.
			for (int lineIndex = 0; lineIndex < editor1.Document.Lines.Count; lineIndex++)
			{
				if (editor2.Document.Lines[lineIndex].SelectionMarginMarkColor != unchangedColor)
				{
					editor1.Document.Lines[lineIndex].CustomLineNumber = (++lineNumber).ToString();
				}
				else
				{
					editor1.Document.Lines[lineIndex].CustomLineNumber = string.Empty;
					editor1.Document.Lines[lineIndex].BackColor = Color.WhiteSmoke;
				}
			}

			// Update editor2's line numbers, hiding removed lines
			lineNumber = 0;
			// Mirror pass: editor2 rows facing editor1's removed rows stay unnumbered and grey.
			for (int lineIndex = 0; lineIndex < editor2.Document.Lines.Count; lineIndex++)
			{
				if (editor1.Document.Lines[lineIndex].SelectionMarginMarkColor != removedColor)
				{
					editor2.Document.Lines[lineIndex].CustomLineNumber = (++lineNumber).ToString();
				}
				else
				{
					editor2.Document.Lines[lineIndex].CustomLineNumber = string.Empty;
					editor2.Document.Lines[lineIndex].BackColor = Color.WhiteSmoke;
				}
			}

			// Update the scroll bar
			vScrollBar.Maximum = editor1.SelectedView.DisplayLines.Count - editor1.SelectedView.VisibleDisplayLineCount + 1;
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
			QuaneniaSoftware.SyntaxEditor.Document document2 = new QuaneniaSoftware.SyntaxEditor.Document();
			this.editor2Label = new System.Windows.Forms.Label();
			this.editor1 = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.editor2 = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.vScrollBar = new QuaneniaSoftware.WinUICore.ScrollBar();
			((System.ComponentModel.ISupportInitialize)(this.vScrollBar)).BeginInit();
			this.SuspendLayout();
			// 
			// editor2Label
			// 
			this.editor2Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.editor2Label.Location = new System.Drawing.Point(9, 9);
			this.editor2Label.Name = "editor2Label";
			this.editor2Label.Size = new System.Drawing.Size(727, 72);
			this.editor2Label.TabIndex = 5;
			this.editor2Label.Text = resources.GetString("editor2Label.Text");
			// 
			// editor1
			// 
			document1.ReadOnly = true;
			document1.Text = resources.GetString("document1.Text");
			this.editor1.Document = document1;
			this.editor1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editor1.IndicatorMarginVisible = false;
			this.editor1.LineNumberMarginVisible = true;
			this.editor1.Location = new System.Drawing.Point(12, 60);
			this.editor1.Name = "editor1";
			this.editor1.ScrollBarType = QuaneniaSoftware.SyntaxEditor.ScrollBarType.VerticalScrollBarOnly;
			this.editor1.SelectionMarginWidth = 6;
			this.editor1.Size = new System.Drawing.Size(353, 517);
			this.editor1.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
			this.editor1.TabIndex = 0;
			this.editor1.ViewVerticalScroll += new QuaneniaSoftware.SyntaxEditor.EditorViewEventHandler(this.editor1_ViewVerticalScroll);
			// 
			// editor2
			// 
			document2.ReadOnly = true;
			document2.Text = resources.GetString("document2.Text");
			this.editor2.Document = document2;
			this.editor2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editor2.IndicatorMarginVisible = false;
			this.editor2.LineNumberMarginVisible = true;
			this.editor2.Location = new System.Drawing.Point(365, 60);
			this.editor2.Name = "editor2";
			this.editor2.ScrollBarType = QuaneniaSoftware.SyntaxEditor.ScrollBarType.VerticalScrollBarOnly;
			this.editor2.SelectionMarginWidth = 6;
			this.editor2.Size = new System.Drawing.Size(353, 517);
			this.editor2.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
			this.editor2.TabIndex = 7;
			this.editor2.ViewVerticalScroll += new QuaneniaSoftware.SyntaxEditor.EditorViewEventHandler(this.editor2_ViewVerticalScroll);
			// 
			// vScrollBar
			// 
			this.vScrollBar.Location = new System.Drawing.Point(718, 83);
			this.vScrollBar.Name = "vScrollBar";
			this.vScrollBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.vScrollBar.Size = new System.Drawing.Size(18, 494);
			this.vScrollBar.TabIndex = 8;
			this.vScrollBar.ValueChanged += new System.EventHandler(this.vScrollBar_ValueChanged);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(749, 589);
			this.Controls.Add(this.vScrollBar);
			this.Controls.Add(this.editor2);
			this.Controls.Add(this.editor1);
			this.Controls.Add(this.editor2Label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Text Diff";
			((System.ComponentModel.ISupportInitialize)(this.vScrollBar)).EndInit();
			this.ResumeLayout(false);

		}

		#region Event Handlers
		private void editor1_ViewVerticalScroll(object sender, QuaneniaSoftware.SyntaxEditor.EditorViewEventArgs e)
		{
			// The inequality check breaks the cycle where setting Value raises ValueChanged, which
			// moves both views, which can raise this event again.
			if (vScrollBar.Value != editor1.SelectedView.FirstVisibleDisplayLineIndex)
				vScrollBar.Value = editor1.SelectedView.FirstVisibleDisplayLineIndex;
		}

		private void editor2_ViewVerticalScroll(object sender, QuaneniaSoftware.SyntaxEditor.EditorViewEventArgs e)
		{
			if (vScrollBar.Value != editor2.SelectedView.FirstVisibleDisplayLineIndex)
				vScrollBar.Value = editor2.SelectedView.FirstVisibleDisplayLineIndex;
		}

		private void vScrollBar_ValueChanged(object sender, System.EventArgs e)
		{
			// Both views get the same first display line; the padding rows give matching lines the
			// same index, so they stay aligned.
			editor1.SelectedView.FirstVisibleDisplayLineIndex = vScrollBar.Value;
			editor2.SelectedView.FirstVisibleDisplayLineIndex = vScrollBar.Value;
		}
		#endregion
	}
}
