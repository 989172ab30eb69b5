using QuaneniaSoftware.Text.LanguageSerialization;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Represents a <see cref="DynamicLexer"/> within a tree of items.
	/// </summary>
	public class DynamicLexerViewModel : TreeItem {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexerViewModel"/> class.
		/// </summary>
		/// <param name="lexer">The connected <see cref="DynamicLexer"/>.</param>
		public DynamicLexerViewModel(DynamicLexer lexer) {
			// ContextId tells node kinds apart. Every lexer view model uses the Lexer id, and only
			// the DataContext type differs.
			this.ContextId = (int)TreeItemContextId.Lexer;
			this.DataContext = lexer;
			this.Header = "Dynamic Lexer";
			
			// Fixed children in display order: macros first, then states.
			this.Items = new ObservableCollection<TreeItem>() {
				new DynamicLexicalMacroCollectionViewModel(lexer),
				new DynamicLexicalStateCollectionViewModel(lexer)
			};
		}
	}

	/// <summary>
	/// Represents a <see cref="DynamicLexer"/>'s <see cref="DynamicLexicalMacroCollection"/> within a tree of items.
	/// </summary>
	public class DynamicLexicalMacroCollectionViewModel : GenericCollectionLeafViewModel {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexicalMacroCollectionViewModel"/> class.
		/// </summary>
		/// <param name="lexer">The connected <see cref="DynamicLexer"/>.</param>
		public DynamicLexicalMacroCollectionViewModel(DynamicLexer lexer) {
			this.ContextId = (int)TreeItemContextId.LexicalMacroCollection;
			this.DataContext = lexer;
			this.Header = "Lexical Macros";
			// The lexer's own macro collection is shown as-is. No tree item is created per macro,
			// and disposal does not touch it.
			this.Items = lexer.LexicalMacros;
		}
	}

	/// <summary>
	/// Represents a <see cref="DynamicLexer"/>'s <see cref="DynamicLexicalStateCollection"/> within a tree of items.
	/// </summary>
	public class DynamicLexicalStateCollectionViewModel : GenericCollectionBranchViewModel {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexicalStateCollectionViewModel"/> class.
		/// </summary>
		/// <param name="lexer">The connected <see cref="DynamicLexer"/>.</param>
		public DynamicLexicalStateCollectionViewModel(DynamicLexer lexer) {
			this.ContextId = (int)TreeItemContextId.LexicalStateCollection;
			this.DataContext = lexer;
			this.Header = "Lexical States";
			// Wrapping gives each state its own view model. Adds and removes in
			// lexer.LexicalStates then appear in the tree.
			this.Items = new ObservableDynamicLexicalStateTreeItemCollection(lexer.LexicalStates);
		}
	}

	/// <summary>
	/// Represents a <see cref="DynamicLexicalState"/> within a tree of items.
	/// </summary>
	public class DynamicLexicalStateViewModel : GenericCollectionLeafViewModel {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexicalStateViewModel"/> class.
		/// </summary>
		/// <param name="lexicalState">The connected <see cref="DynamicLexicalState"/>.</param>
		public DynamicLexicalStateViewModel(DynamicLexicalState lexicalState) {
			this.ContextId = (int)TreeItemContextId.LexicalState;
			this.DataContext = lexicalState;
			// Header holds the key as read at construction.
			this.Header = lexicalState.Key;
			
			// All three children share the state as DataContext and are told apart only by
			// ContextId.
			this.Items = new ObservableCollection<TreeItem>() {
				new DynamicLexicalStateChildCollectionViewModel(lexicalState, (int)TreeItemContextId.LexicalScopeCollection, lexicalState.LexicalScopes),
				new DynamicLexicalStateChildCollectionViewModel(lexicalState, (int)TreeItemContextId.ChildLexicalStateCollection, lexicalState.ChildLexicalStates),
				new DynamicLexicalStateChildCollectionViewModel(lexicalState, (int)TreeItemContextId.LexicalPatternGroupCollection, lexicalState.LexicalPatternGroups)
			};
		}
	}
	
	/// <summary>
	/// Represents a <see cref="DynamicLexicalState"/>'s children collection within a tree of items.
	/// </summary>
	public class DynamicLexicalStateChildCollectionViewModel : GenericCollectionLeafViewModel {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicLexicalStateChildCollectionViewModel"/> class.
		/// </summary>
		/// <param name="lexicalState">The connected <see cref="DynamicLexicalState"/>.</param>
		/// <param name="contextId">The context id of the collection.</param>
		/// <param name="collection">The connected collection.</param>
		public DynamicLexicalStateChildCollectionViewModel(DynamicLexicalState lexicalState, int contextId, IEnumerable collection) {
			this.ContextId = contextId;
			this.DataContext = lexicalState;
			// A context id other than these three leaves Header null.
			switch (contextId) {
				case (int)TreeItemContextId.LexicalScopeCollection:
					this.Header = "Scopes"; 
					break;
				case (int)TreeItemContextId.ChildLexicalStateCollection:
					this.Header = "Child States"; 
					break;
				case (int)TreeItemContextId.LexicalPatternGroupCollection:
					this.Header = "Pattern Groups";
					break;
			}
			this.Items = collection;
		}
	}
}
