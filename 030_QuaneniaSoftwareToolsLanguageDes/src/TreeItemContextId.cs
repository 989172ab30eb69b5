/*
 * Integer context IDs for lexer tree items; the four lexer root entries share 0, while every other
 * entry has its own value from 1 to 9.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Provides static common context IDs for tree items.
	/// </summary>
	public static class TreeItemContextId {

		/// <summary>
		/// All lexer root kinds equal 0, so comparing an ID with 0 cannot tell them apart.
		/// </summary>
		public const int Lexer							= 0;
		public const int DynamicLexer					= 0;
		public const int DynamicLexicalMacroCollection	= 1;
		public const int DynamicLexicalStateCollection	= 2;
		public const int DynamicLexicalState			= 3;
		public const int DynamicLexicalScopeCollection	= 4;
		public const int DynamicChildLexicalStateCollection = 5;
		public const int DynamicLexicalPatternGroupCollection = 6;
		public const int ProgrammaticLexer				= 0;
		/// <summary>
		/// Numbering continues at 7 after the dynamic entries instead of restarting, so no two
		/// non-root IDs collide.
		/// </summary>
		public const int ProgrammaticLexicalStateCollection	= 7;
		public const int ProgrammaticTokenCollection	= 8;
		public const int DataflowLexer					= 0;
		public const int DataflowLexerImageFile			= 9;

	}

}
