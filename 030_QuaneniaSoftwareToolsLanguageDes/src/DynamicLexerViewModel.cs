namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using System.Collections.ObjectModel;
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents a tree item for a dynamic lexer.
	/// </summary>
	public class DynamicLexerViewModel : TreeItem {

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexerViewModel"/> class.
		/// </summary>
		/// <param name="lexer">A <see cref="DynamicLexer"/>.</param>
		public DynamicLexerViewModel(DynamicLexer lexer) {
			// Id 0 marks a lexer root, and its children use ids 1 and 2. This two-item list is
			// fixed and does not follow the lexer.
			this.ContextId = 0;
			this.DataContext = lexer;
			this.Header = "Dynamic Lexer";
			this.Items = new ObservableCollection<TreeItem>(new TreeItem[] {
				new DynamicLexicalMacroCollectionViewModel(lexer),
				new DynamicLexicalStateCollectionViewModel(lexer),
			});
		}
	}
}
