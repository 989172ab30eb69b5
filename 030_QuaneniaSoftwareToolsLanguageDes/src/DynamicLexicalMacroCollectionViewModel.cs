namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents a tree item for a collection of dynamic lexical macros.
	/// </summary>
	public class DynamicLexicalMacroCollectionViewModel : GenericCollectionLeafViewModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexicalMacroCollectionViewModel"/> class.
		/// </summary>
		/// <param name="lexer">A <see cref="DynamicLexer"/>.</param>
		public DynamicLexicalMacroCollectionViewModel(DynamicLexer lexer) {
			this.ContextId = 1;
			this.DataContext = lexer;
			this.Header = "Lexical Macros";
			// Items is the lexer's macro collection itself, so the tree shows the model objects
			// and Dispose finds no TreeItem children here.
			this.Items = lexer.LexicalMacros;
		}
	}
}
