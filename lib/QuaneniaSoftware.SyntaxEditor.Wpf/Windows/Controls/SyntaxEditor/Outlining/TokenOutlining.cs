// Stand-in for the editor's token-based outlining, which this repository lacks: a source pairs the start and end tokens its subclass names.
using System;
using System.Collections.Generic;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Lexing;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining {

	/// <summary>What a token does to the outlining nodes.</summary>
	public enum OutliningNodeAction {
		None,
		Start,
		End,
	}

	namespace Implementation {

		/// <summary>
		/// An outlining source that reads the snapshot's tokens: a start token opens a node, the next end token of the same
		/// definition closes it; nodes still open at the end run to the end of the snapshot.
		/// </summary>
		public abstract class TokenOutliningSourceBase : RangeOutliningSourceBase {
			protected TokenOutliningSourceBase(ITextSnapshot snapshot) : base(snapshot) {
				if (snapshot == null)
					return;
				var open = new List<KeyValuePair<int, IOutliningNodeDefinition>>();
				var reader = snapshot.GetReader(0);
				for (IToken token = reader.ReadToken(); token != null; token = reader.ReadToken()) {
					IOutliningNodeDefinition definition;
					switch (this.GetNodeActionForToken(token, out definition)) {
						case OutliningNodeAction.Start:
							open.Add(new KeyValuePair<int, IOutliningNodeDefinition>(token.StartOffset, definition));
							break;
						case OutliningNodeAction.End:
							int index = open.FindLastIndex(p => p.Value == definition);
							if (index >= 0) {
								this.AddNode(new TextRange(open[index].Key, token.EndOffset), definition);
								open.RemoveAt(index);
							}
							break;
					}
				}
				foreach (var node in open)
					this.AddOpenNode(node.Key, node.Value);
			}

			protected abstract OutliningNodeAction GetNodeActionForToken(IToken token, out IOutliningNodeDefinition definition);
		}

		/// <summary>An outliner that builds a <typeparamref name="T"/> source for each snapshot.</summary>
		public class TokenOutliner<T> : IOutliner where T : TokenOutliningSourceBase {
			public AutomaticOutliningUpdateTrigger UpdateTrigger { get { return AutomaticOutliningUpdateTrigger.TokenTagsChanged; } }

			public IOutliningSource GetOutliningSource(ITextSnapshot snapshot) {
				return (IOutliningSource)Activator.CreateInstance(typeof(T), snapshot);
			}
		}
	}
}
