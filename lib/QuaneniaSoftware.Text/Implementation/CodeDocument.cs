// Stand-in for the text framework's document, which this repository lacks: it holds its text as one snapshot; no change tracking.
using System;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Text.Implementation {

	/// <summary>A document whose text is replaced as a whole.</summary>
	public class CodeDocument : ICodeDocument {
		private ITextSnapshot currentSnapshot;
		private int tabSize = 4;

		public CodeDocument() {
			this.UniqueId = Guid.NewGuid();
			this.Properties = new PropertyDictionary();
			this.currentSnapshot = new TextSnapshot(this, string.Empty);
		}

		public ITextSnapshot CurrentSnapshot { get { return currentSnapshot; } }
		public string FileName { get; set; }
		public ISyntaxLanguage Language { get; set; }
		public IParseData ParseData { get; set; }
		public PropertyDictionary Properties { get; }
		public Guid UniqueId { get; }

		public int TabSize {
			get { return tabSize; }
			set { tabSize = Math.Max(1, value); }
		}

		public void SetText(string text) {
			currentSnapshot = new TextSnapshot(this, text);
		}

		/// <summary>A request to parse the current text with the language's parser; none when the language has no parser.</summary>
		protected virtual IParseRequest CreateParseRequest() {
			var parser = Language?.GetService<IParser>();
			if (parser == null)
				return null;
			return new ParseRequest(UniqueId.ToString(), new StringTextBufferReader(currentSnapshot.Text), parser, this) { Snapshot = currentSnapshot };
		}
	}
}
