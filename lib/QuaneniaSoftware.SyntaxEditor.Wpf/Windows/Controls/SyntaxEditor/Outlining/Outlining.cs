// Stand-in for the editor's outlining (folding) model, which this repository lacks: sources keep their node ranges; nothing is drawn.
using System;
using System.Collections.Generic;
using QuaneniaSoftware.Text;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining {

	/// <summary>When automatic outlining is updated.</summary>
	public enum AutomaticOutliningUpdateTrigger {
		TextChanged,
		ParseDataChanged,
		TokenTagsChanged,
	}

	/// <summary>The kind of an outlining node.</summary>
	public interface IOutliningNodeDefinition {
		bool HasEndDelimiter { get; }
		bool IsImplementation { get; }
		string Key { get; }
	}

	/// <summary>A node range of an outlining source.</summary>
	public struct OutliningNodeRange {
		public OutliningNodeRange(TextRange textRange, bool isOpen, IOutliningNodeDefinition definition) {
			this.TextRange = textRange;
			this.IsOpen = isOpen;
			this.Definition = definition;
		}

		public IOutliningNodeDefinition Definition { get; }
		public bool IsOpen { get; }
		public TextRange TextRange { get; }
	}

	/// <summary>The outlining nodes of a snapshot.</summary>
	public interface IOutliningSource {
		IList<OutliningNodeRange> Nodes { get; }
		ITextSnapshot Snapshot { get; }
	}

	/// <summary>Gives the outlining source of a snapshot.</summary>
	public interface IOutliner {
		AutomaticOutliningUpdateTrigger UpdateTrigger { get; }
		IOutliningSource GetOutliningSource(ITextSnapshot snapshot);
	}

	namespace Implementation {

		/// <summary>The kind of an outlining node.</summary>
		public class OutliningNodeDefinition : IOutliningNodeDefinition {
			public OutliningNodeDefinition(string key) {
				this.Key = key;
				this.HasEndDelimiter = true;
			}

			public bool HasEndDelimiter { get; set; }
			public bool IsImplementation { get; set; }
			public string Key { get; private set; }
		}

		/// <summary>An outlining source built from ranges; an open node runs to the end of the snapshot.</summary>
		public abstract class RangeOutliningSourceBase : IOutliningSource {
			private readonly List<OutliningNodeRange> nodes = new List<OutliningNodeRange>();

			protected RangeOutliningSourceBase(ITextSnapshot snapshot) {
				this.Snapshot = snapshot;
			}

			public IList<OutliningNodeRange> Nodes { get { return nodes; } }
			public ITextSnapshot Snapshot { get; private set; }

			protected void AddNode(TextRange textRange, IOutliningNodeDefinition definition) {
				nodes.Add(new OutliningNodeRange(textRange, false, definition));
			}

			protected void AddOpenNode(int startOffset, IOutliningNodeDefinition definition) {
				nodes.Add(new OutliningNodeRange(new TextRange(startOffset, Snapshot != null ? Snapshot.Length : startOffset), true, definition));
			}

			/// <summary>Moves the ranges to another snapshot; without a change history they keep their offsets, clamped to its length.</summary>
			public void TranslateTo(ITextSnapshot snapshot) {
				if ((snapshot == null) || (snapshot == Snapshot))
					return;
				for (int i = 0; i < nodes.Count; i++) {
					TextRange range = nodes[i].TextRange;
					int end = nodes[i].IsOpen ? snapshot.Length : Math.Min(range.EndOffset, snapshot.Length);
					nodes[i] = new OutliningNodeRange(new TextRange(Math.Min(range.StartOffset, snapshot.Length), end), nodes[i].IsOpen, nodes[i].Definition);
				}
				this.Snapshot = snapshot;
			}
		}
	}
}
