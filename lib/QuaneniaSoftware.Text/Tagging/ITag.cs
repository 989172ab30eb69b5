// Stand-in for the text framework's tagging interfaces, which this repository lacks: the types generated language code names.
namespace QuaneniaSoftware.Text.Tagging {

	/// <summary>Data attached to a range of text.</summary>
	public interface ITag {
	}

	/// <summary>A tag that carries a token.</summary>
	public interface ITokenTag : ITag {
	}

	/// <summary>Supplies tags of type <typeparamref name="T"/>.</summary>
	public interface ITagger<T> where T : ITag {
	}

	/// <summary>Creates taggers for a document.</summary>
	public interface ICodeDocumentTaggerProvider {
	}

	namespace Implementation {

		/// <summary>A tagger that tags each token of a document.</summary>
		public class TokenTagger : TaggerBase<ITokenTag> {
			public TokenTagger(ICodeDocument document) : base("Token", null, document, true) {
			}

			/// <summary>The token tags in the ranges; none, as the stand-in holds no tokens.</summary>
			public override System.Collections.Generic.IEnumerable<TagSnapshotRange<ITokenTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter) {
				yield break;
			}

			/// <summary>
			/// The tokens a mergable lexer reads from the snapshot's text that end after the range's start and start
			/// before its end (none for another kind of lexer); <paramref name="rescanThroughOffset"/> is the end of the last one read.
			/// </summary>
			protected QuaneniaSoftware.Text.Lexing.ITokenSet GetTokens(QuaneniaSoftware.Text.Lexing.ILexer lexer, TextSnapshotRange snapshotRange, object parameter, bool includeEndToken, out int rescanThroughOffset) {
				rescanThroughOffset = snapshotRange.EndOffset;
				var mergableLexer = lexer as QuaneniaSoftware.Text.Lexing.IMergableLexer;
				if ((mergableLexer == null) || (snapshotRange.Snapshot == null))
					return null;
				var tokens = new TokenSet();
				var reader = new QuaneniaSoftware.Text.Lexing.Implementation.MergableTokenReader(new QuaneniaSoftware.Text.Implementation.StringTextBufferReader(snapshotRange.Snapshot.Text), mergableLexer);
				while (!reader.IsAtEnd) {
					var token = reader.Advance();
					if ((token.StartOffset > snapshotRange.EndOffset) || ((token.StartOffset == snapshotRange.EndOffset) && !includeEndToken))
						break;
					rescanThroughOffset = token.EndOffset;
					if (token.EndOffset > snapshotRange.StartOffset)
						tokens.Add(token);
				}
				return tokens;
			}

			/// <summary>The classification of a token; none unless a derived tagger gives one.</summary>
			public virtual IClassificationType ClassifyToken(QuaneniaSoftware.Text.Lexing.IToken token) {
				return null;
			}

			private class TokenSet : System.Collections.Generic.List<QuaneniaSoftware.Text.Lexing.IToken>, QuaneniaSoftware.Text.Lexing.ITokenSet {
			}
		}

		/// <summary>Makes a token tagger of type <typeparamref name="T"/> for each document of a language.</summary>
		public class TokenTaggerProvider<T> : CodeDocumentTaggerProvider<T> where T : TokenTagger {

			public TokenTaggerProvider() : base(typeof(T)) {
			}
		}

		/// <summary>Base of a provider that creates taggers of type <typeparamref name="T"/> for documents.</summary>
		public abstract class TaggerProviderBase<T> where T : class {
			protected TaggerProviderBase() { }
		}
	}
}
