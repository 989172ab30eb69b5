namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using System.Collections;
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents a tree item for a dynamic state's child collection.
	/// </summary>
	public class DynamicLexicalStateChildCollectionViewModel : GenericCollectionLeafViewModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexicalStateChildCollectionViewModel"/> class.
		/// </summary>
		/// <param name="lexicalState">A <see cref="DynamicLexicalState"/>.</param>
		/// <param name="contextId">The context id.</param>
		/// <param name="collection">The child collection.</param>
		public DynamicLexicalStateChildCollectionViewModel(DynamicLexicalState lexicalState, int contextId, IEnumerable collection) {
			this.ContextId = contextId;
			this.DataContext = lexicalState;
			// Only ids 4, 5 and 6 get a header; any other id leaves Header null. The collection is
			// shown as is, with no TreeItem wrapping.
			switch (contextId) {
				case 4:
					this.Header = "Scopes";
					break;
				case 5:
					this.Header = "Child States";
					break;
				case 6:
					this.Header = "Pattern Groups";
					break;
			}
			this.Items = collection;
		}
	}
}
