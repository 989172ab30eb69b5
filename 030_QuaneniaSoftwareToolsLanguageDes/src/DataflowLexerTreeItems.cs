using QuaneniaSoftware.Text.LanguageSerialization;
using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Represents a <see cref="DataflowLexer"/> within a tree of items.
	/// </summary>
	public class DataflowLexerViewModel : TreeItem {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataflowLexerViewModel"/> class.
		/// </summary>
		/// <param name="lexer">The connected <see cref="DataflowLexer"/>.</param>
		public DataflowLexerViewModel(DataflowLexer lexer) {
			// The DataContext type, not the ContextId, shows this is a dataflow lexer.
			this.ContextId = (int)TreeItemContextId.Lexer;
			this.DataContext = lexer;
			this.Header = "Oslo Dataflow ('M' Lang Defs) Lexer";
			// A single fixed child for the image file.
			this.Items = new ObservableCollection<TreeItem>() {
				new DataflowLexerImageFileViewModel(lexer)
			};

		}
	}
	
	/// <summary>
	/// Represents a <see cref="DataflowLexer"/>'s image file within a tree of items.
	/// </summary>
	public class DataflowLexerImageFileViewModel : TreeItem {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataflowLexerImageFileViewModel"/> class.
		/// </summary>
		/// <param name="lexer">The connected <see cref="DataflowLexer"/>.</param>
		public DataflowLexerImageFileViewModel(DataflowLexer lexer) {
			// A leaf node: Items is never set and stays null, which TreeItem.Dispose allows for.
			this.ContextId = (int)TreeItemContextId.DataflowLexerImageFile;
			this.DataContext = lexer;
			this.Header = "Image File";
		}
	}
}
