// Stand-in for the syntax editor's document, which this repository lacks: a code document with the editing options its designer (018) and callers set.
using System;
using System.Windows.Controls;

namespace QuaneniaSoftware.Text.Implementation {

	/// <summary>Specifies the whitespace a document trims.</summary>
	[Flags]
	public enum WhitespaceTrimModes {
		/// <summary>Nothing is trimmed.</summary>
		None = 0x0,
		/// <summary>Whitespace at the end of a line is trimmed when the line is left.</summary>
		TrailingOnLineEnd = 0x1,
	}

	/// <summary>The document a syntax editor edits: its text, language and editing options.</summary>
	public class EditorDocument : CodeDocument {
		public CharacterCasing AutoCharacterCasing { get; set; }
		public bool AutoConvertTabsToSpaces { get; set; }
		public bool IsReadOnly { get; set; }
		public QuaneniaSoftware.Windows.Controls.SyntaxEditor.IndicatorManager IndicatorManager { get; } = new QuaneniaSoftware.Windows.Controls.SyntaxEditor.IndicatorManager();
		public WhitespaceTrimModes WhitespaceTrimModes { get; set; }

		/// <summary>Replaces the text with the file's text and takes the file's name.</summary>
		public void LoadFile(string path) {
			this.SetText(System.IO.File.ReadAllText(path));
			this.FileName = path;
		}
	}
}
