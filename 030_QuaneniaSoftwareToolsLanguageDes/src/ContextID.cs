namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// The context ids of the lexer tree items, each the index of the lexer wizard page that edits the item
	/// (the same numbers the lexer view models set as their <see cref="TreeItem.ContextId"/>).
	/// </summary>
	public static class ContextID {

		/// <summary>The lexer: the lexer type page.</summary>
		public const int LexerType = 0;

		/// <summary>The lexical macros of a dynamic lexer.</summary>
		public const int LexicalMacrosPage = 1;

		/// <summary>The lexical states of a dynamic lexer.</summary>
		public const int LexicalStatesPage = 2;

		/// <summary>A lexical state of a dynamic lexer.</summary>
		public const int LexicalStateRef = 3;

		/// <summary>The lexical scopes of a lexical state.</summary>
		public const int LexicalScopesPage = 4;

		/// <summary>The child lexical states of a lexical state.</summary>
		public const int ChildLexicalStatesPage = 5;

		/// <summary>The lexical pattern groups of a lexical state.</summary>
		public const int LexicalPatternGroupsPage = 6;

		/// <summary>The lexical states of a programmatic lexer.</summary>
		public const int ProgrammaticLexicalStatesPage = 7;

		/// <summary>The token declarations of a programmatic lexer.</summary>
		public const int ProgrammaticTokenDeclarationsPage = 8;
	}
}
