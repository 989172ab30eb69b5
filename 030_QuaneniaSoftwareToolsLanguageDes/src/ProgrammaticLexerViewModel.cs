namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using System.Collections.ObjectModel;
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents a tree item for a programmatic lexer.
	/// </summary>
	public class ProgrammaticLexerViewModel : TreeItem {

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgrammaticLexerViewModel"/> class.
		/// </summary>
		/// <param name="lexer">A <see cref="ProgrammaticLexer"/>.</param>
		public ProgrammaticLexerViewModel(ProgrammaticLexer lexer) {
			this.ContextId = 0;
			this.DataContext = lexer;
			// The header is chosen once from IsMergable. Both child nodes, ids 7 and 8, have no
			// Items.
			this.Header = lexer.IsMergable ? "Programmatic Mergable Lexer" : "Programmatic Non-Mergable Lexer";
			this.Items = new ObservableCollection<TreeItem>(new TreeItem[] {
				new ProgrammaticLexicalStateCollectionViewModel(lexer),
				new ProgrammaticTokenCollectionViewModel(lexer),
			});
		}
	}
}
