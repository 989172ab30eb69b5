// Stand-in for the Windows Forms syntax editor's line and span indicators, which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>A mark on a line or a range of text.</summary>
	public abstract class Indicator {
		protected Indicator(string name) { Name = name; }
		public string Name { get; set; }
		/// <summary>
		/// HasGlyph is false here; the bookmark, breakpoint and current statement indicators
		/// override it to return true.
		/// </summary>
		public virtual bool HasGlyph { get { return false; } }
		public override string ToString() { return Name; }
	}

	/// <summary>A mark on a document line.</summary>
	public abstract class LineIndicator : Indicator {
		protected LineIndicator(string name) : base(name) {}
		/// <summary>
		/// Set by LineIndicatorCollection.Add from its lineIndex argument.
		/// </summary>
		public int LineIndex { get; internal set; }
		public bool CanNavigateTo { get; set; } = true;
	}

	public class BookmarkLineIndicator : LineIndicator {
		public const string DefaultName = "Bookmark";
		public BookmarkLineIndicator() : base(DefaultName) {}
		public override bool HasGlyph { get { return true; } }
	}

	/// <summary>A mark on a range of text.</summary>
	public abstract class SpanIndicator : Indicator {
		protected SpanIndicator(string name) : base(name) {}
		/// <summary>
		/// TextRange and Layer are both set by SpanIndicatorLayer.Add.
		/// </summary>
		public TextRange TextRange { get; internal set; }
		public SpanIndicatorLayer Layer { get; internal set; }
		public virtual bool Enabled { get; set; } = true;

		/// <summary>Draws the indicator; this stand-in draws nothing.</summary>
		protected virtual void DrawMarks(Graphics g, Rectangle bounds) {}
	}

	public class WaveLineSpanIndicator : SpanIndicator {
		/// <summary>
		/// The parameterless constructor gives a red indicator named "Syntax error";
		/// FindReplace.MarkAll relies on it when it creates marks from a type.
		/// </summary>
		public WaveLineSpanIndicator() : this(Color.Red) {}
		public WaveLineSpanIndicator(Color color) : this("Syntax error", color) {}
		public WaveLineSpanIndicator(string name, Color color) : base(name) { Color = color; }
		public Color Color { get; set; }
	}

	public class BreakpointSpanIndicator : SpanIndicator {
		public const string DefaultName = "Breakpoint";
		public BreakpointSpanIndicator() : base(DefaultName) {}
		public override bool HasGlyph { get { return true; } }
	}

	public class CurrentStatementSpanIndicator : SpanIndicator {
		public const string DefaultName = "Current statement";
		public CurrentStatementSpanIndicator() : base(DefaultName) {}
		public override bool HasGlyph { get { return true; } }
	}

	public class HighlightingStyleSpanIndicator : SpanIndicator {
		public HighlightingStyleSpanIndicator(string name, HighlightingStyle highlightingStyle) : base(name) { HighlightingStyle = highlightingStyle; }
		public HighlightingStyle HighlightingStyle { get; set; }
	}

	/// <summary>The line indicators of a document, or the view of one line's indicators.</summary>
	public class LineIndicatorCollection : IEnumerable {
		private readonly Document document;
		private readonly int lineIndex;

		/// <summary>
		/// A negative lineIndex makes this the collection of all the document's line indicators.
		/// Any other value makes it a filtered view of the indicators on that line.
		/// </summary>
		internal LineIndicatorCollection(Document document, int lineIndex) {
			this.document = document;
			this.lineIndex = lineIndex;
		}

		private List<LineIndicator> All { get { return document.LineIndicatorItems; } }

		private List<LineIndicator> Items {
			// For one line, each access builds a new filtered list. Count, the indexer and IndexOf
			// therefore use positions within that line's indicators, and the list reflects changes
			// made since the last access.
			get { return lineIndex < 0 ? All : All.FindAll(i => i.LineIndex == lineIndex); }
		}

		public int Count { get { return Items.Count; } }
		public LineIndicator this[int index] { get { return Items[index]; } }

		/// <summary>
		/// Adds to the document's list under the given line, whichever line this view is for, and
		/// raises the document's added event.
		/// </summary>
		public void Add(LineIndicator indicator, int lineIndex) {
			indicator.LineIndex = lineIndex;
			All.Add(indicator);
			document.RaiseIndicatorAdded(indicator);
		}
		public int IndexOf(string name) { return Items.FindIndex(i => i.Name == name); }
		public bool Contains(string name) { return IndexOf(name) != -1; }
		public void Clear(string name) {
			foreach (LineIndicator indicator in Items.FindAll(i => i.Name == name)) Remove(indicator);
		}
		public void Clear() {
			foreach (LineIndicator indicator in Items) Remove(indicator);
		}
		public void Remove(LineIndicator indicator) {
			// The removed event is raised only when the indicator was in the list, so removing it
			// twice raises it once.
			if (All.Remove(indicator)) document.RaiseIndicatorRemoved(indicator);
		}
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
	}

	/// <summary>A layer of span indicators that may not overlap each other.</summary>
	public class SpanIndicatorLayer : IEnumerable {
		private readonly List<SpanIndicator> items = new List<SpanIndicator>();

		public SpanIndicatorLayer(string key, int displayPriority) {
			Key = key;
			DisplayPriority = displayPriority;
		}

		public string Key { get; }
		public int DisplayPriority { get; set; }
		public Document Document { get; internal set; }
		public int Count { get { return items.Count; } }
		public SpanIndicator this[int index] { get { return items[index]; } }

		public void Add(SpanIndicator indicator, int offset, int length) { Add(indicator, new TextRange(offset, offset + length)); }
		public void Add(SpanIndicator indicator, TextRange textRange) {
			// Stores a new range built from the given offsets and points the indicator at this
			// layer; overlap is not checked here. The added event is raised only once the layer
			// belongs to a document, which SpanIndicatorLayerCollection.Add sets, so indicators
			// added before that raise nothing.
			indicator.TextRange = new TextRange(textRange.FirstOffset, textRange.LastOffset);
			indicator.Layer = this;
			items.Add(indicator);
			if (Document != null) Document.RaiseIndicatorAdded(indicator);
		}
		public void Remove(SpanIndicator indicator) {
			if (items.Remove(indicator) && (Document != null)) Document.RaiseIndicatorRemoved(indicator);
		}
		public void Clear() {
			// Loops over a copy because Remove changes the list during the loop.
			foreach (SpanIndicator indicator in items.ToArray()) Remove(indicator);
		}
		public bool OverlapsWith(TextRange textRange) {
			return items.Exists(i => i.TextRange.OverlapsWith(textRange));
		}
		/// <summary>Returns the indicators that overlap or touch the range, or null when there are none.</summary>
		public SpanIndicator[] GetIndicatorsForTextRange(TextRange textRange) {
			List<SpanIndicator> found = items.FindAll(i => Touches(i.TextRange, textRange));
			return found.Count > 0 ? found.ToArray() : null;
		}
		internal static bool Touches(TextRange a, TextRange b) {
			// The two ranges must first reach each other's bounds; then they count when they
			// overlap or when either is empty. A zero-length range at offset 5 against a range
			// from 2 to 5 passes 2 <= 5 and 5 <= 5 and then the empty check, so a caret at an
			// indicator's end finds it.
			return (a.FirstOffset <= b.LastOffset) && (b.FirstOffset <= a.LastOffset) && (a.OverlapsWith(b) || a.Length == 0 || b.Length == 0);
		}
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>The span indicator layers of a document, looked up by key.</summary>
	public class SpanIndicatorLayerCollection : IEnumerable {
		private readonly List<SpanIndicatorLayer> items = new List<SpanIndicatorLayer>();
		private readonly Document document;

		internal SpanIndicatorLayerCollection(Document document) { this.document = document; }

		public int Count { get { return items.Count; } }
		public SpanIndicatorLayer this[int index] { get { return items[index]; } }
		/// <summary>
		/// Returns the first layer with the key, or null when no layer has it; FindReplace.MarkAll
		/// relies on the null.
		/// </summary>
		public SpanIndicatorLayer this[string key] { get { return items.Find(l => l.Key == key); } }

		public void Add(SpanIndicatorLayer layer) {
			layer.Document = document;
			items.Add(layer);
			// Keeps the layers sorted by ascending DisplayPriority after every add. List.Sort is
			// not stable, so layers of equal priority may change order.
			items.Sort((a, b) => a.DisplayPriority.CompareTo(b.DisplayPriority));
		}
		public void Remove(SpanIndicatorLayer layer) {
			// Clearing first raises the removed event for each indicator while the layer still
			// points at its document.
			layer.Clear();
			items.Remove(layer);
		}
		public void Clear() {
			foreach (SpanIndicatorLayer layer in items.ToArray()) Remove(layer);
		}
		/// <summary>Returns the indicators of all layers over the range, in layer priority order.</summary>
		public SpanIndicator[] GetIndicatorsForTextRange(TextRange textRange, bool includeTouching) {
			// Unlike SpanIndicatorLayer.GetIndicatorsForTextRange, this returns an empty array
			// rather than null when nothing is found. includeTouching chooses between
			// SpanIndicatorLayer.Touches and plain overlap, and results come in layer order, then
			// in each layer's insertion order.
			List<SpanIndicator> found = new List<SpanIndicator>();
			foreach (SpanIndicatorLayer layer in items) {
				foreach (SpanIndicator indicator in layer) {
					if (includeTouching ? SpanIndicatorLayer.Touches(indicator.TextRange, textRange) : indicator.TextRange.OverlapsWith(textRange))
						found.Add(indicator);
				}
			}
			return found.ToArray();
		}
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>The span indicators over one line.</summary>
	public class SpanIndicatorLineCollection : IEnumerable {
		private readonly SpanIndicator[] items;
		internal SpanIndicatorLineCollection(Document document, TextRange lineRange) {
			// Takes a snapshot at construction, so later changes to the layers are not seen. The
			// query range runs one offset past the line's EndOffset, and only overlap counts, not
			// touching.
			items = document.SpanIndicatorLayers.GetIndicatorsForTextRange(new TextRange(lineRange.StartOffset, lineRange.EndOffset + 1), false);
		}
		public int Count { get { return items.Length; } }
		public SpanIndicator this[int index] { get { return items[index]; } }
		/// <summary>Removes these indicators from their layers.</summary>
		public void Clear() {
			// Each indicator is removed from the layer it belongs to; one already removed is
			// skipped there without an event.
			foreach (SpanIndicator indicator in items) indicator.Layer.Remove(indicator);
		}
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
}
