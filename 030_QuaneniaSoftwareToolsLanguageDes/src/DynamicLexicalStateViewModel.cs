namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using System.Collections.ObjectModel;
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents a tree item for a dynamic lexical state.
	/// </summary>
	public class DynamicLexicalStateViewModel : GenericCollectionLeafViewModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexicalStateViewModel"/> class.
		/// </summary>
		/// <param name="lexicalState">A <see cref="DynamicLexicalState"/>.</param>
		public DynamicLexicalStateViewModel(DynamicLexicalState lexicalState) {
			this.ContextId = 3;
			this.DataContext = lexicalState;
			// Header takes the Key as it is at construction; a later change to Key does not update
			// it.
			this.Header = lexicalState.Key;
			// Ids 4, 5 and 6 choose the headers in DynamicLexicalStateChildCollectionViewModel.
			// Each child collection is passed in without a wrapper.
			this.Items = new ObservableCollection<TreeItem>(new TreeItem[] {
				new DynamicLexicalStateChildCollectionViewModel(lexicalState, 4, lexicalState.LexicalScopes),
				new DynamicLexicalStateChildCollectionViewModel(lexicalState, 5, lexicalState.ChildLexicalStates),
				new DynamicLexicalStateChildCollectionViewModel(lexicalState, 6, lexicalState.LexicalPatternGroups),
			});
		}
	}
}
