using QuaneniaSoftware.Text.LanguageSerialization;
using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Represents a <see cref="ProgrammaticLexer"/> within a tree of items.
	/// </summary>
	public class ProgrammaticLexerViewModel : TreeItem {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgrammaticLexerViewModel"/> class.
		/// </summary>
		/// <param name="lexer">The connected <see cref="ProgrammaticLexer"/>.</param>
		public ProgrammaticLexerViewModel(ProgrammaticLexer lexer) {
			this.ContextId = (int)TreeItemContextId.Lexer;
			this.DataContext = lexer;
			// The mergable flag is read once, so Header does not follow later changes.
			this.Header = lexer.IsMergable ? "Programmatic Mergable Lexer" : "Programmatic Non-Mergable Lexer";
			// Fixed children in display order: lexical states, then tokens.
			this.Items = new ObservableCollection<TreeItem>() {
				new ProgrammaticLexicalStateCollectionViewModel(lexer),
				new ProgrammaticTokenCollectionViewModel(lexer)
			};
		}
	}
}
