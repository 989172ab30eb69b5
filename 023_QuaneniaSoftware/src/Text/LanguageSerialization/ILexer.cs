using System.Collections.Generic;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents the lexer of a language project, seen as its lexical states and token declarations.
	/// </summary>
	public interface ILexer
	{
		/// <summary>
		/// Gets the lexical states of the lexer.
		/// </summary>
		IList<LexicalStateBase> LexicalStates { get; }

		/// <summary>
		/// Gets the token declarations of the lexer.
		/// </summary>
		IList<TokenDeclarationBase> TokenDeclarations { get; }
	}
}
