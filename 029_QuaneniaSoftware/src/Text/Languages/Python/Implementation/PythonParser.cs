#region References
using QuaneniaSoftware.Text.Parsing.LLParser;
using QuaneniaSoftware.Text.Parsing.LLParser.Implementation;
using System;

#endregion

namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{

	using QuaneniaSoftware.Text.Implementation;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;

	/// <summary>
	/// Provides parsing for the Python language.
	/// </summary>
#pragma warning disable 1591
	public partial class PythonParser : LLParserBase
	{

		/// <summary>
		/// Instantiates a new instance of the <see cref="PythonParser"/> class with a <see cref="PythonGrammar"/>.
		/// </summary>
		public PythonParser()
			: this(new PythonGrammar())
		{
		}

		/// <summary>
		/// Instantiates a new instance of the <see cref="PythonParser"/> class.
		/// </summary>
		/// <param name="grammar">The parser's grammar.</param>
		public PythonParser(Grammar grammar)
			: base(grammar)
		{
		}

		/// <summary>
		/// Creates the <see cref="IParseData"/> object that is returned from the <see cref="IParser.Parse"/> method.
		/// </summary>
		/// <param name="request">The <see cref="IParseRequest"/>.</param>
		/// <param name="state">The <see cref="IParserState"/> for the parse.</param>
		/// <returns>The <see cref="IParseData"/> object that will be returned from the <see cref="IParser.Parse"/> method.</returns>
		protected override IParseData CreateParseData(IParseRequest request, IParserState state)
		{
			// Creates the Python-specific parse data, so callers can cast the result to
			// IPythonParseData.
			var parseData = new PythonParseData();
			this.InitializeParseData(parseData, state);
			return parseData;
		}

		/// <summary>
		/// Creates an <see cref="ITokenReader"/> that will provide tokens to the parser, given an <see cref="ITextBufferReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="ITextBufferReader"/> to read from.</param>
		/// <returns>An <see cref="ITokenReader"/> that will provide tokens to the parser.</returns>
		public override ITokenReader CreateTokenReader(ITextBufferReader reader)
		{
			return new PythonTokenReader(reader, new PythonLexer());
		}

		/// <summary>
		/// Reuses one lexer for every token reader it creates. Only the shared instance used by
		/// ParseExpression is of this type.
		/// </summary>
		private class CachingParser : PythonParser
		{
			private PythonLexer lexer;

			public override ITokenReader CreateTokenReader(ITextBufferReader reader)
			{
				if (lexer == null)
					lexer = new PythonLexer();
				return new PythonTokenReader(reader, lexer);
			}
		}

		/// <summary>
		/// Initializes the parser's state for the specified request.
		/// </summary>
		/// <param name="state">The <see cref="IParserState"/> to initialize.</param>
		/// <param name="request">The <see cref="IParseRequest"/> to initialize for.</param>
		protected override void InitializeParserState(IParserState state, IParseRequest request)
		{
			base.InitializeParserState(state, request);

			if (state != null)
			{
				// Parse errors are never placed on the end-of-input token (-1), a line
				// continuation or a line terminator.
				state.UntargetableParseErrorTokenIds = new int[] { -1, (Int32)PythonTokenId.LineContinuation, (Int32)PythonTokenId.LineTerminator, };

				// Without a document, the reader keeps its default tab size of 4.
				if ((request != null) && (request.Snapshot != null) && (request.Snapshot.Document != null))
				{
					var lexer = state.TokenReader as PythonTokenReader;
					if (lexer != null)
						lexer.TabSize = request.Snapshot.Document.TabSize;
				}
			}
		}

		/// <summary>
		/// Created on the first call to ParseExpression and reused by every later call.
		/// </summary>
		private static CachingParser shared = null;

		/// <summary>
		/// Parses a Python expression string.
		/// </summary>
		/// <param name="text">The expression text to parse.</param>
		/// <returns>The parse data that represents the parse results.</returns>
		public static IPythonParseData ParseExpression(String text)
		{
			if (PythonParser.shared == null)
				PythonParser.shared = new CachingParser();

			var reader = new StringTextBufferReader(text);
			// Each request gets a new random key, so no two expression parses share one.
			var parseRequest = new ParseRequest(Guid.NewGuid().ToString(), reader, PythonParser.shared, null);
			// Yields null if the parse result does not implement IPythonParseData.
			return PythonParser.shared.Parse(parseRequest) as IPythonParseData;
		}

	}
#pragma warning restore 1591
}
