namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents a tree item for a collection of programmatic lexical states.
	/// </summary>
	public class ProgrammaticLexicalStateCollectionViewModel : TreeItem {

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgrammaticLexicalStateCollectionViewModel"/> class.
		/// </summary>
		/// <param name="lexer">A <see cref="ProgrammaticLexer"/>.</param>
		public ProgrammaticLexicalStateCollectionViewModel(ProgrammaticLexer lexer) {
			// No Items are set, so this node never has children; id 7 identifies it.
			this.ContextId = 7;
			this.DataContext = lexer;
			this.Header = "Lexical States";
		}
	}
}
