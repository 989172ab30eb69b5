namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents a tree item for a collection of programmatic tokens.
	/// </summary>
	public class ProgrammaticTokenCollectionViewModel : TreeItem {

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgrammaticTokenCollectionViewModel"/> class.
		/// </summary>
		/// <param name="lexer">A <see cref="ProgrammaticLexer"/>.</param>
		public ProgrammaticTokenCollectionViewModel(ProgrammaticLexer lexer) {
			// Items stays null as well; id 8 tells this node apart from the states node.
			this.ContextId = 8;
			this.DataContext = lexer;
			this.Header = "Token Declarations";
		}
	}
}
