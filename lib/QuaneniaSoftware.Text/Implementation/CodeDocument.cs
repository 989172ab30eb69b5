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
	}
}
