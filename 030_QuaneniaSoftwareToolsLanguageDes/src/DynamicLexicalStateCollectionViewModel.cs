namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents a tree item for a collection of dynamic lexical states.
	/// </summary>
	public class DynamicLexicalStateCollectionViewModel : GenericCollectionBranchViewModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexicalStateCollectionViewModel"/> class.
		/// </summary>
		/// <param name="lexer">A <see cref="DynamicLexer"/>.</param>
		public DynamicLexicalStateCollectionViewModel(DynamicLexer lexer) {
			this.ContextId = 2;
			this.DataContext = lexer;
			this.Header = "Lexical States";
			// The wrapper keeps one DynamicLexicalStateViewModel per state in step with
			// LexicalStates and is unhooked when this item is disposed.
			this.Items = new ObservableDynamicLexicalStateTreeItemCollection(lexer.LexicalStates);
		}
	}
}
