namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using System.Collections.Specialized;
	using QuaneniaSoftware.Text.LanguageSerialization;

	/// <summary>
	/// Represents an observable collection of <see cref="DynamicLexicalStateViewModel"/> instances.
	/// </summary>
	public class ObservableDynamicLexicalStateTreeItemCollection : ObservableTreeItemCollection {

		/// <summary>
		/// Initializes a new instance of the <see cref="ObservableDynamicLexicalStateTreeItemCollection"/> class.
		/// </summary>
		/// <param name="baseCollection">A collection to serve as this collection's base.</param>
		public ObservableDynamicLexicalStateTreeItemCollection(INotifyCollectionChanged baseCollection)
			: base(baseCollection) {
		}

		/// <summary>
		/// Creates a tree item from an item in the base collection.
		/// </summary>
		/// <param name="item">The item that was added.</param>
		protected override TreeItem CreateTreeItem(object item) {
			// The cast throws InvalidCastException for any item that is not a DynamicLexicalState.
			// Since null is never returned, indices stay one-to-one with the base collection.
			return new DynamicLexicalStateViewModel((DynamicLexicalState)item);
		}
	}
}
