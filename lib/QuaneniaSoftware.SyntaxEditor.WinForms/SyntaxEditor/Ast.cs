// Stand-in for the Windows Forms syntax editor's AST and semantic parsing framework, which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>Data a semantic parse produces for a document.</summary>
	public interface ISemanticParseData {}

	public interface IAstNode {
		IAstNode ParentNode { get; }
		IAstNodeList ChildNodes { get; }
		byte ContextID { get; }
		TextRange TextRange { get; }
		int StartOffset { get; }
		int EndOffset { get; }
		int NavigationOffset { get; }
		string DisplayText { get; }
		int ImageIndex { get; }
	}

	public interface IAstNodeList : IEnumerable {
		int Count { get; }
		IAstNode this[int index] { get; }
		void Add(IAstNode node);
	}

	/// <summary>The AST root a semantic parse returns.</summary>
	public interface ICompilationUnit : IAstNode {
		IList SyntaxErrors { get; }
		bool HasErrors { get; }
	}

	/// <summary>An error found while parsing.</summary>
	public class SyntaxError {
		public SyntaxError(TextRange textRange, string message) {
			TextRange = textRange;
			Message = message;
		}
		public TextRange TextRange { get; }
		public string Message { get; }
		public override string ToString() { return Message; }
	}

	/// <summary>A node that can be collapsed in the outlining.</summary>
	public interface ICollapsibleNode {
		int StartOffset { get; }
		int EndOffset { get; }
		bool IsCollapsible { get; }
	}

	public interface IOutliningNodeParseData {
		bool IndicatorVisible { get; }
		bool IsLanguageTransition { get; }
	}

	/// <summary>The base AST node: a text range, a parent and children tagged with context IDs.</summary>
	public abstract class AstNodeBase : IAstNode {
		private readonly AstNodeList childNodes;
		private TextRange textRange = TextRange.Deleted;

		protected AstNodeBase() { childNodes = new AstNodeList(this); }
		protected AstNodeBase(TextRange textRange) : this() { this.textRange = textRange; }

		public IAstNode ParentNode { get; internal set; }
		public AstNodeList ChildNodes { get { return childNodes; } }
		IAstNodeList IAstNode.ChildNodes { get { return childNodes; } }
		public int ChildNodeCount { get { return childNodes.Count; } }
		public byte ContextID { get; internal set; }

		public TextRange TextRange { get { return textRange; } set { textRange = value; } }
		public int StartOffset { get { return textRange.StartOffset; } set { textRange = new TextRange(value, Math.Max(value, textRange.EndOffset)); } }
		public int EndOffset { get { return textRange.EndOffset; } set { textRange = new TextRange(textRange.IsDeleted ? value : textRange.StartOffset, value); } }
		public bool HasStartOffset { get { return textRange.StartOffset >= 0; } }

		public virtual string DisplayText { get { return GetType().Name; } }
		public virtual int ImageIndex { get { return -1; } }
		public virtual int NavigationOffset { get { return StartOffset; } }

		public bool Contains(int offset) { return HasStartOffset && (offset >= StartOffset) && (offset < EndOffset); }

		public IAstNode GetChildNode(byte contextID) {
			foreach (AstNodeBase child in childNodes) {
				if (child.ContextID == contextID) return child;
			}
			return null;
		}

		public IAstNode FindAncestor(Type type) {
			for (IAstNode node = ParentNode; node != null; node = node.ParentNode) {
				if (type.IsInstanceOfType(node)) return node;
			}
			return null;
		}

		/// <summary>Returns the deepest node whose range contains the offset, or null.</summary>
		public IAstNode FindNodeRecursive(int offset) {
			foreach (AstNodeBase child in childNodes) {
				if (child.Contains(offset)) return child.FindNodeRecursive(offset) ?? child;
			}
			return null;
		}

		public override string ToString() { return DisplayText; }
	}

	/// <summary>The children of an AST node; each child carries the context ID it was added with.</summary>
	public class AstNodeList : IAstNodeList {
		private readonly List<AstNodeBase> items = new List<AstNodeBase>();
		private readonly AstNodeBase owner;

		internal AstNodeList(AstNodeBase owner) { this.owner = owner; }

		public int Count { get { return items.Count; } }
		public IAstNode this[int index] { get { return items[index]; } }

		public void Add(IAstNode node) { Add(node, 0); }
		public void Add(IAstNode node, byte contextID) {
			AstNodeBase child = (AstNodeBase)node;
			child.ParentNode = owner;
			child.ContextID = contextID;
			items.Add(child);
		}

		/// <summary>Replaces the child with this context ID by the node (null removes it).</summary>
		public void Replace(IAstNode node, byte contextID) {
			int index = items.FindIndex(n => n.ContextID == contextID);
			if (index != -1) items.RemoveAt(index);
			if (node == null) return;
			AstNodeBase child = (AstNodeBase)node;
			child.ParentNode = owner;
			child.ContextID = contextID;
			if (index == -1) items.Add(child);
			else items.Insert(index, child);
		}

		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>A live view of one node's children that have one context ID.</summary>
	public class AstNodeListWrapper : IAstNodeList {
		private readonly AstNodeBase node;
		private readonly byte contextID;

		public AstNodeListWrapper(AstNodeBase node, byte contextID) {
			this.node = node;
			this.contextID = contextID;
		}

		private List<IAstNode> Items {
			get {
				List<IAstNode> items = new List<IAstNode>();
				foreach (AstNodeBase child in node.ChildNodes) {
					if (child.ContextID == contextID) items.Add(child);
				}
				return items;
			}
		}

		public int Count { get { return Items.Count; } }
		public IAstNode this[int index] { get { return Items[index]; } }
		public void Add(IAstNode child) { node.ChildNodes.Add(child, contextID); }
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
	}

	/// <summary>Updates outlining from the collapsible nodes of a compilation unit.</summary>
	public class CollapsibleNodeOutliningParser {
		/// <summary>Returns the range whose outlining nodes changed: the parse range when a unit was given, else a deleted range.</summary>
		public TextRange UpdateOutlining(Document document, TextRange parseTextRange, ICompilationUnit compilationUnit) {
			if (compilationUnit == null) return TextRange.Deleted;
			document.Outlining.RootNode.Clear();
			AddCollapsibleNodes(compilationUnit, document.Outlining.RootNode);
			return parseTextRange;
		}

		private static void AddCollapsibleNodes(IAstNode node, OutliningNode parent) {
			ICollapsibleNode collapsible = node as ICollapsibleNode;
			if ((collapsible != null) && collapsible.IsCollapsible) {
				OutliningNode outliningNode = new OutliningNode(node, new TextRange(collapsible.StartOffset, collapsible.EndOffset));
				parent.Add(outliningNode);
				parent = outliningNode;
			}
			foreach (IAstNode child in node.ChildNodes) AddCollapsibleNodes(child, parent);
		}
	}

	/// <summary>Processes a semantic parse request.</summary>
	public interface ISemanticParserServiceProcessor {
		void Process(SemanticParserServiceRequest request);
	}

	/// <summary>Receives the data of a finished semantic parse.</summary>
	public interface ISemanticParseDataTarget {
		void NotifySemanticParseComplete(SemanticParserServiceRequest request);
	}

	/// <summary>A request to parse a document's text.</summary>
	public class SemanticParserServiceRequest {
		public SemanticParserServiceRequest(int priority, Document document, TextRange parseTextRange, SemanticParseFlags flags, ISemanticParserServiceProcessor processor, ISemanticParseDataTarget target) {
			Processor = processor;
			Target = target;
			Filename = document.Filename;
			TextBufferReader = new StringTextBufferReader(document.Text);
		}

		public ISemanticParserServiceProcessor Processor { get; }
		public ISemanticParseDataTarget Target { get; }
		public string Filename { get; }
		public ITextBufferReader TextBufferReader { get; }
		public ISemanticParseData SemanticParseData { get; set; }

		public static string GetParseHashKey(Document document, ISemanticParseDataTarget target) {
			return document.Guid + "|" + (target != null ? target.GetHashCode() : 0);
		}
	}

	/// <summary>Runs semantic parse requests. This form runs each request at once on the calling thread.</summary>
	public static class SemanticParserService {
		private static readonly object syncRoot = new object();

		public static void Start() { }
		public static void Stop() { }

		public static void Parse(SemanticParserServiceRequest request) {
			lock (syncRoot) {
				request.Processor.Process(request);
			}
			if (request.Target != null) request.Target.NotifySemanticParseComplete(request);
		}

		/// <summary>Requests run at once, so none is ever pending.</summary>
		public static bool HasPendingRequest(string parseHashKey) { return false; }
		public static bool WaitForParse(string parseHashKey) { return true; }
	}
}
