/*
 * Measures, draws and moves the caret through one formatted text line for the editors' text views.
 * The abstract base derives height, drawing, text bounds, hit testing and caret stepping from the
 * TextLine a subclass supplies, keeping caret indices between the subclass's CaretMinimum and
 * CaretMaximum. The masked view holds one cell per mask position, picks its text source by whether
 * a prompt geometry, a prompt character or neither was given, and formats its line on first
 * access. Which cells are editable decides where caret stepping stops.
 */
namespace QuaneniaSoftware.Internal {
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Media.TextFormatting;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Base of the text views: caret movement, offsets and bounds worked out from one formatted <see cref="TextLine"/>.
	/// </summary>
	internal abstract class TextViewBase : ITextView {

		public abstract int CaretMaximum { get; }

		public abstract int CaretMinimum { get; }

		public abstract FlowDirection FlowDirection { get; }

		/// <summary>Gets the formatted line of the view.</summary>
		protected abstract TextLine TextLine { get; }

		public double Height {
			get { return (this.TextLine != null ? this.TextLine.Height : 0.0); }
		}

		/// <summary>
		/// Clamps into CaretMinimum..CaretMaximum; with 0 and 5, -2 gives 0, 9 gives 5 and 3 stays
		/// 3. If the minimum exceeded the maximum, Math.Max would make the minimum win.
		/// </summary>
		public int CoerceCaretIndex(int index) {
			return Math.Max(this.CaretMinimum, Math.Min(this.CaretMaximum, index));
		}

		/// <summary>Draws the line at <paramref name="origin"/>.</summary>
		public void Draw(DrawingContext drawingContext, Point origin) {
			if (this.TextLine != null)
				this.TextLine.Draw(drawingContext, origin, InvertAxes.None);
		}

		/// <summary>
		/// Backspace lands on the previous editable position, so non-editable cells are stepped
		/// over.
		/// </summary>
		public virtual int GetBackspaceCaretIndex(int index) {
			return this.GetPreviousCaretIndex(index, true);
		}

		/// <summary>
		/// Gives an empty list rather than null when there is no line.
		/// </summary>
		public IEnumerable<Rect> GetBounds(int index, int length) {
			List<Rect> rects = new List<Rect>();
			if (this.TextLine != null) {
				foreach (TextBounds bounds in this.TextLine.GetTextBounds(index, length))
					rects.Add(bounds.Rectangle);
			}
			return rects;
		}

		public int GetCaretIndexFromOffset(Point origin, double offset) {
			if (this.TextLine == null)
				return this.CaretMinimum;
			// The hit distance is measured from the line start, so the origin's X is taken off
			// first; a hit on a character's trailing half adds its trailing length and puts the
			// caret after it.
			CharacterHit hit = this.TextLine.GetCharacterHitFromDistance(offset - origin.X);
			return this.CoerceCaretIndex(hit.FirstCharacterIndex + hit.TrailingLength);
		}

		/// <summary>
		/// Falls back to CaretMaximum even when that position is not editable. With maximum 4 and
		/// only 1 and 3 editable, index 1 gives 3 and index 3 gives 4.
		/// </summary>
		public virtual int GetNextCaretIndex(int index, bool editableOnly = true) {
			for (int next = index + 1; next < this.CaretMaximum; next++) {
				if (!editableOnly || this.IsEditable(next))
					return next;
			}
			return this.CaretMaximum;
		}

		public double GetOffsetFromCharacterIndex(Point origin, int index) {
			if (this.TextLine == null)
				return origin.X;
			// The index is clamped first, so an out-of-range index maps to the offset of the
			// nearest end.
			return origin.X + this.TextLine.GetDistanceFromCharacterHit(new CharacterHit(this.CoerceCaretIndex(index), 0));
		}

		public virtual int GetPreviousCaretIndex(int index, bool editableOnly = true) {
			// The loop stops above CaretMinimum, which is never tested and is always the fallback.
			// With minimum 0 and 0 and 2 editable, index 3 gives 2 and index 2 gives 0.
			for (int previous = index - 1; previous > this.CaretMinimum; previous--) {
				if (!editableOnly || this.IsEditable(previous))
					return previous;
			}
			return this.CaretMinimum;
		}

		public virtual bool HasCharacter(int index) {
			return (index >= this.CaretMinimum) && (index < this.CaretMaximum);
		}

		/// <summary>
		/// The base counts every position as editable, so stepping visits each index in turn.
		/// </summary>
		public virtual bool IsEditable(int index) {
			return true;
		}
	}

	/// <summary>
	/// The text view of a masked text box: one cell of the masked text for each character.
	/// </summary>
	internal class MaskedTextView : TextViewBase {

		private const double MaximumLineWidth = 3578000;

		private readonly IList<MatchNode> cells;
		private readonly FlowDirection flowDirection;
		private readonly TextFormattingMode textFormattingMode;
		private readonly int textLength;
		private readonly EditorRunProperties runProperties;
		private readonly EditorRunProperties promptProperties;
		private readonly char? promptChar;
		private readonly Geometry promptGeometry;
		private TextLine textLine;

		public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, TextFormattingMode textFormattingMode, FlowDirection flowDirection, MaskedText maskedText) {
			// A null masked text or cell list yields no cells, so CaretMaximum is 0 and every
			// caret index clamps to 0.
			this.cells = (maskedText != null ? maskedText.GetCells() : null) ?? new List<MatchNode>();
			// HasCharacter uses this text length, while the caret range uses the cell count, so
			// the two can differ.
			this.textLength = (maskedText != null ? maskedText.Text.Length : 0);
			this.textFormattingMode = textFormattingMode;
			this.flowDirection = flowDirection;
			this.runProperties = new EditorRunProperties(new Typeface(fontFamily, fontStyle, fontWeight, FontStretches.Normal), fontSize, foreground, null, null, BaselineAlignment.Baseline);
		}

		public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, TextFormattingMode textFormattingMode, FlowDirection flowDirection, MaskedText maskedText, char promptChar, Brush promptBrush)
			: this(fontFamily, fontSize, fontStyle, fontWeight, foreground, textFormattingMode, flowDirection, maskedText) {
			this.promptChar = promptChar;
			// The prompt keeps the main typeface and size and changes only the brush.
			this.promptProperties = new EditorRunProperties(this.runProperties.Typeface, fontSize, promptBrush, null, null, BaselineAlignment.Baseline);
		}

		public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, TextFormattingMode textFormattingMode, FlowDirection flowDirection, MaskedText maskedText, Geometry promptGeometry, Brush promptBrush)
			: this(fontFamily, fontSize, fontStyle, fontWeight, foreground, textFormattingMode, flowDirection, maskedText) {
			this.promptGeometry = promptGeometry;
			this.promptProperties = new EditorRunProperties(this.runProperties.Typeface, fontSize, promptBrush, null, null, BaselineAlignment.Baseline);
		}

		public override int CaretMaximum {
			get { return cells.Count; }
		}

		public override int CaretMinimum {
			get { return 0; }
		}

		public override FlowDirection FlowDirection {
			get { return flowDirection; }
		}

		public override bool HasCharacter(int index) {
			return (index >= 0) && (index < textLength);
		}

		public override bool IsEditable(int index) {
			return (index >= 0) && (index < cells.Count) && cells[index].IsEditable;
		}

		protected override TextLine TextLine {
			get {
				// The line is built once and kept; every input field is readonly, so different
				// text or fonts need a new view.
				if (textLine == null) {
					MaskedTextSource source;
					// Each prompt constructor sets only one of geometry or character; with
					// neither, the cells are formatted without a prompt.
					if (promptGeometry != null)
						source = new MaskedTextSource(cells, runProperties, textFormattingMode, promptGeometry, promptProperties);
					else if (promptChar.HasValue)
						source = new MaskedTextSource(cells, runProperties, textFormattingMode, promptChar.Value, promptProperties);
					else
						source = new MaskedTextSource(cells, runProperties, textFormattingMode);
					textLine = TextFormatter.Create(textFormattingMode).FormatLine(source, 0, MaximumLineWidth, new EditorParagraphProperties(runProperties, flowDirection), null);
				}
				return textLine;
			}
		}
	}
}
