// Stand-in for the text framework's LL(*) parser framework, which this repository lacks: the types and members their callers use;
// it has no parsing engine, so a parse reads no grammar and builds no AST.
using System;
using System.Collections.Generic;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Parsing.Implementation;

namespace QuaneniaSoftware.Text.Parsing.LLParser {

	/// <summary>Reads tokens for a parser, with one token of look-ahead.</summary>
	public interface ITokenReader {
		bool IsAtEnd { get; }
		IToken LookAheadToken { get; }
		IToken Token { get; }
		IToken Advance();
		bool AdvanceTo(params int[] tokenIds);
		string GetTokenText(IToken token);
		bool Pop();
		void Push();
	}

	/// <summary>A node built by a grammar production, and its label.</summary>
	public interface IAstNodeMatch {
		string Label { get; }
		IAstNode Node { get; }
	}

	/// <summary>The matches of a production, and the offsets they span.</summary>
	public interface IAstNodeMatchCollection : IList<IAstNodeMatch> {
		int EndOffset { get; }
		int StartOffset { get; }
	}

	/// <summary>Collects the matches of the production being parsed.</summary>
	public interface IAstNodeBuilder {
		IList<IAstNodeMatch> Matches { get; }
	}

	/// <summary>Builds an AST node from matches.</summary>
	public interface ITreeConstructionNode {
		IAstNode CreateNode(IAstNodeMatchCollection matches);
	}

	/// <summary>What a parser does after an error.</summary>
	public interface IParserErrorResult {}

	/// <summary>The error results.</summary>
	public static class ParserErrorResults {
		private class Result : IParserErrorResult {}

		public static readonly IParserErrorResult Continue = new Result();
		public static readonly IParserErrorResult Ignore = new Result();
	}

	/// <summary>A parser driven by a grammar.</summary>
	public interface ILLParser : IParser {
		Grammar Grammar { get; }
	}

	/// <summary>The state of one parse.</summary>
	public interface IParserState {
		IAstNodeBuilder AstNodeBuilder { get; }
		IList<ParseError> Errors { get; }
		ILLParser Parser { get; }
		ITextSnapshot Snapshot { get; }
		ITokenReader TokenReader { get; }
		int[] UntargetableParseErrorTokenIds { get; set; }
		void ReportError(ParseError error);
	}

	/// <summary>A non-terminal of a grammar.</summary>
	public class NonTerminal {
		public NonTerminal(string key) {
			this.Key = key;
		}

		public string Key { get; }

		/// <summary>Set by a grammar's productions; without one nothing matches.</summary>
		public Func<IParserState, bool> CanMatchCallback { get; set; }

		public bool CanMatch(IParserState state) {
			return (CanMatchCallback != null) && CanMatchCallback(state);
		}
	}

	/// <summary>A grammar: non-terminals by key and the root one.</summary>
	public class Grammar {
		public Grammar(string key) {
			this.Key = key;
			this.NonTerminals = new Dictionary<string, NonTerminal>();
		}

		public string Key { get; }
		public IDictionary<string, NonTerminal> NonTerminals { get; }
		public NonTerminal Root { get; set; }
	}
}

namespace QuaneniaSoftware.Text.Parsing.LLParser.Implementation {
	using System.Collections.ObjectModel;

	/// <summary>Base of a tree construction node.</summary>
	public abstract class TreeConstructionNodeBase : ITreeConstructionNode {
		public abstract IAstNode CreateNode(IAstNodeMatchCollection matches);
	}

	/// <summary>Base of a tree construction node with child nodes.</summary>
	public abstract class ParentTreeConstructionNodeBase : TreeConstructionNodeBase {
		private readonly List<ITreeConstructionNode> children = new List<ITreeConstructionNode>();

		protected ParentTreeConstructionNodeBase(params ITreeConstructionNode[] children) {
			if (children != null)
				this.children.AddRange(children);
		}

		public IList<ITreeConstructionNode> Children { get { return children; } }
	}

	/// <summary>The parse data of an LL parser: the AST, the snapshot and the errors.</summary>
	public class LLParseData : IParseData {
		public IAstNode Ast { get; set; }
		public IList<ParseError> Errors { get; set; }
		public ITextSnapshot Snapshot { get; set; }
	}

	/// <summary>Base of a grammar-driven parser. With no parsing engine, a parse sets up its state and returns parse data without an AST.</summary>
	public abstract class LLParserBase : ILLParser {
		protected LLParserBase(Grammar grammar) {
			if (grammar == null)
				throw new ArgumentNullException("grammar");
			this.Grammar = grammar;
		}

		public Grammar Grammar { get; }
		public string Key { get { return Grammar.Key; } }

		public abstract ITokenReader CreateTokenReader(ITextBufferReader reader);

		protected virtual IParseData CreateParseData(IParseRequest request, IParserState state) {
			LLParseData parseData = new LLParseData();
			InitializeParseData(parseData, state);
			return parseData;
		}

		protected void InitializeParseData(LLParseData parseData, IParserState state) {
			if ((parseData == null) || (state == null))
				return;
			parseData.Snapshot = state.Snapshot;
			parseData.Errors = new ReadOnlyCollection<ParseError>(state.Errors);
		}

		protected virtual void InitializeParserState(IParserState state, IParseRequest request) {}

		public IParseData Parse(IParseRequest request) {
			if (request == null)
				throw new ArgumentNullException("request");
			ParserState state = new ParserState(this, request.Snapshot, CreateTokenReader(request.TextBufferReader));
			InitializeParserState(state, request);
			return CreateParseData(request, state);
		}

		private class ParserState : IParserState, IAstNodeBuilder {
			public ParserState(ILLParser parser, ITextSnapshot snapshot, ITokenReader tokenReader) {
				this.Parser = parser;
				this.Snapshot = snapshot;
				this.TokenReader = tokenReader;
				this.Errors = new List<ParseError>();
				this.Matches = new List<IAstNodeMatch>();
			}

			public IAstNodeBuilder AstNodeBuilder { get { return this; } }
			public IList<ParseError> Errors { get; }
			public IList<IAstNodeMatch> Matches { get; }
			public ILLParser Parser { get; }
			public ITextSnapshot Snapshot { get; }
			public ITokenReader TokenReader { get; }
			public int[] UntargetableParseErrorTokenIds { get; set; }

			public void ReportError(ParseError error) {
				if (error != null)
					Errors.Add(error);
			}
		}
	}
}
