// Stand-in for the text framework's lexer base classes, which this repository lacks: only the members their callers use.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace QuaneniaSoftware.Text.Lexing.Implementation {

	/// <summary>Base of a programmatic lexer.</summary>
	public abstract class MergableLexerBase : IMergableLexer {
		protected ILexicalState DefaultLexicalStateCore { get; set; }
		protected string KeyCore { get; set; }
		protected ILexicalStateIdProvider LexicalStateIdProviderCore { get; set; }
		protected ITokenIdProvider TokenIdProviderCore { get; set; }

		public ILexicalState DefaultLexicalState { get { return DefaultLexicalStateCore; } }
		public string Key { get { return KeyCore; } }
		public ITokenIdProvider TokenIdProvider { get { return TokenIdProviderCore; } }

		public virtual IEnumerable<ILexicalStateTransition> GetAllLexicalStateTransitions() {
			return new ILexicalStateTransition[0];
		}

		public abstract MergableLexerResult GetNextToken(ITextBufferReader reader, ILexicalState lexicalState);
	}

	/// <summary>A lexical state that its lexer handles in code.</summary>
	public class ProgrammaticLexicalState : ILexicalState {
		public ProgrammaticLexicalState(int id, string key) {
			this.Id = id;
			this.Key = key;
		}

		public int Id { get; }
		public string Key { get; }
		public IMergableLexer Lexer { get; set; }
	}

	/// <summary>The lexical states of a lexer; an added state gets the lexer as its owner.</summary>
	public class LexicalStateCollection : Collection<ILexicalState>, ILexicalStateCollection {
		private readonly IMergableLexer lexer;

		public LexicalStateCollection(IMergableLexer lexer) {
			this.lexer = lexer;
		}

		/// <summary>A state here leads into no other lexer's state, so the list is empty.</summary>
		public IEnumerable<ILexicalStateTransition> GetAllLexicalStateTransitions() {
			return new ILexicalStateTransition[0];
		}

		protected override void InsertItem(int index, ILexicalState item) {
			if (item != null)
				item.Lexer = lexer;
			base.InsertItem(index, item);
		}
	}

	/// <summary>Base of an id provider whose ids are public constants of the derived class.</summary>
	public abstract class IdProviderBase : IIdProvider {
		public abstract int MaxId { get; }
		public abstract int MinId { get; }
		public abstract bool ContainsId(int id);
		public abstract string GetDescription(int id);
		public abstract string GetKey(int id);
	}

}
