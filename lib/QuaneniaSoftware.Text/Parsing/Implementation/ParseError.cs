// Stand-in for the text framework's parse error and AST base classes, which this repository lacks: only the members their callers use.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Text.Parsing.Implementation {

	/// <summary>An error found while parsing, with its level and description.</summary>
	public class ParseError {
		public ParseError() { }

		public ParseError(ParseErrorLevel level, string description) {
			this.Level = level;
			this.Description = description;
		}

		public ParseError(ParseErrorLevel level, string description, TextPositionRange positionRange) : this(level, description) {
			this.PositionRange = positionRange;
		}

		public string Description { get; set; }
		public TextPositionRange PositionRange { get; set; }
		public ParseErrorLevel Level { get; set; }

		public override string ToString() => this.Level + ": " + this.Description;
	}

	/// <summary>The base class of AST nodes.</summary>
	public abstract class AstNodeBase : IAstNode {

		public virtual IList<IAstNode> Children {
			get {
				List<IAstNode> children = new List<IAstNode>();
				IEnumerator<IAstNode> enumerator = GetChildrenEnumerator();
				if (enumerator != null) {
					while (enumerator.MoveNext()) {
						IAstNode child = enumerator.Current;
						if (child != null) {
							child.Parent = this;
							children.Add(child);
						}
					}
				}
				return new ReadOnlyCollection<IAstNode>(children);
			}
		}

		public int? EndOffset { get; set; }

		public bool HasChildren {
			get {
				IEnumerator<IAstNode> enumerator = GetChildrenEnumerator();
				return (enumerator != null) && enumerator.MoveNext();
			}
		}

		public abstract int Id { get; }

		public int Length { get { return (StartOffset.HasValue && EndOffset.HasValue) ? EndOffset.Value - StartOffset.Value : 0; } }

		public IAstNode Parent { get; set; }

		public IAstNode Root {
			get {
				IAstNode node = this;
				while (node.Parent != null)
					node = node.Parent;
				return node;
			}
		}

		public int? StartOffset { get; set; }

		public virtual string Value { get; set; }

		/// <summary>Whether the offset lies in the node's range; the end offset counts as inside.</summary>
		public bool Contains(int offset) {
			return StartOffset.HasValue && EndOffset.HasValue && (offset >= StartOffset.Value) && (offset <= EndOffset.Value);
		}

		/// <summary>The deepest descendant whose range contains the offset, or null.</summary>
		public IAstNode FindDescendantNode(int offset) {
			foreach (IAstNode child in Children) {
				if (child.Contains(offset))
					return child.FindDescendantNode(offset) ?? child;
			}
			return null;
		}

		/// <summary>The children's enumerator; by default the one of <see cref="GetChildren"/>, the form that generated nodes override.</summary>
		protected virtual IEnumerator<IAstNode> GetChildrenEnumerator() {
			return GetChildren();
		}

		protected virtual IEnumerator<IAstNode> GetChildren() {
			return null;
		}

		public override string ToString() {
			return GetType().Name + "[" + StartOffset + "-" + EndOffset + "]";
		}
	}

	/// <summary>The base of a class listing a language's AST node ids.</summary>
	public abstract class AstNodeIdProviderBase : QuaneniaSoftware.Text.Lexing.Implementation.IdProviderBase {
	}
}
