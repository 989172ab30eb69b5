// Stand-in for the text framework's tagger base classes, which this repository lacks: only the members their callers use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Text {

	/// <summary>Text snapshot ranges, in order and not overlapping.</summary>
	public class NormalizedTextSnapshotRangeCollection : ReadOnlyCollection<TextSnapshotRange> {

		public NormalizedTextSnapshotRangeCollection(IList<TextSnapshotRange> ranges) : base(ranges) {
		}
	}
}

namespace QuaneniaSoftware.Text.Tagging {

	/// <summary>A tag that classifies a range of text.</summary>
	public interface IClassificationTag : ITag {

		IClassificationType ClassificationType { get; }
	}

	/// <summary>Tells which range of text has new tags.</summary>
	public class TagsChangedEventArgs : EventArgs {

		public TagsChangedEventArgs(TextSnapshotRange snapshotRange) {
			this.SnapshotRange = snapshotRange;
		}

		public TextSnapshotRange SnapshotRange { get; private set; }
	}

	namespace Implementation {

		/// <summary>A tag that classifies a range of text.</summary>
		public class ClassificationTag : IClassificationTag {

			public IClassificationType ClassificationType { get; set; }
		}

		/// <summary>The base of taggers of a document: each has a key and an ordering, and tells when its tags change.</summary>
		public abstract class TaggerBase<T> : ITagger<T> where T : ITag {

			protected TaggerBase(string key, IEnumerable<Ordering> orderings, ICodeDocument document, bool isForLanguage) {
				this.Key = key;
				this.Orderings = orderings;
				this.Document = document;
			}

			public event EventHandler<TagsChangedEventArgs> TagsChanged;

			public ICodeDocument Document { get; private set; }

			public string Key { get; private set; }

			public IEnumerable<Ordering> Orderings { get; private set; }

			public abstract IEnumerable<TagSnapshotRange<T>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter);

			protected virtual void OnTagsChanged(TagsChangedEventArgs e) {
				this.TagsChanged?.Invoke(this, e);
			}
		}

		/// <summary>Makes a tagger of type <typeparamref name="T"/> for each document of a language.</summary>
		public class CodeDocumentTaggerProvider<T> : ICodeDocumentTaggerProvider where T : class {

			public CodeDocumentTaggerProvider(Type taggerType) {
			}
		}
	}
}
