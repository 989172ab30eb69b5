using QuaneniaSoftware.Text.LanguageSerialization;
using System.Collections.Specialized;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Represents a type-safe collection of <see cref="DynamicLexicalStateViewModel"/> instances supporting tree item generation.
	/// </summary>
	/// <remarks>This collection automatically supports item addition and removal.</remarks>
	public class ObservableDynamicLexicalStateTreeItemCollection : ObservableTreeItemCollection {
		
		/// <summary>
		/// Creates a new tree item instance based on an <see cref="object"/>.
		/// </summary>
		/// <param name="item">The item to create from.</param>
		/// <returns>A <see cref="TreeItem"/>.</returns>
		protected override TreeItem CreateTreeItem(object item) {
			// This runs from the base constructor before this class's own constructor body. Any
			// element that is not a DynamicLexicalState makes the cast throw. It never returns
			// null, so every element gets a node.
			return new DynamicLexicalStateViewModel((DynamicLexicalState)item);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ObservableDynamicLexicalStateTreeItemCollection"/> class.
		/// </summary>
		/// <param name="baseCollection">The connected base collection.</param>
		public ObservableDynamicLexicalStateTreeItemCollection(INotifyCollectionChanged baseCollection) : base(baseCollection) {
		}
	}
}
