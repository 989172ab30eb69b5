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

			/// <summary>The classification of a token; none unless a derived tagger gives one.</summary>
			public virtual IClassificationType ClassifyToken(QuaneniaSoftware.Text.Lexing.IToken token) {
				return null;
			}
		}

		/// <summary>Base of a provider that creates taggers of type <typeparamref name="T"/> for documents.</summary>
		public abstract class TaggerProviderBase<T> where T : class {
			protected TaggerProviderBase() { }
		}
	}
}
