// Stand-in for the editor's highlighting style interface, which this repository lacks: the members its implementers and callers use.
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Rendering;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting {

	/// <summary>The corners of a highlighting style's border.</summary>
	public enum HighlightingStyleBorderCornerKind {
		None,
		Square,
		Rounded,
	}

	/// <summary>How text of a classification type is drawn.</summary>
	public interface IHighlightingStyle {
		Color? Background { get; set; }
		bool BackgroundSpansVirtualSpace { get; set; }
		bool? Bold { get; set; }
		Color? BorderColor { get; set; }
		HighlightingStyleBorderCornerKind BorderCornerKind { get; set; }
		LineKind BorderKind { get; set; }
		string FontFamilyName { get; set; }
		float FontSize { get; set; }
		Color? Foreground { get; set; }
		bool HasBackground { get; }
		bool HasBorder { get; }
		bool HasDefaultFormatting { get; }
		bool HasFontChange { get; }
		bool HasStrikethrough { get; }
		bool HasUnderline { get; }
		bool IsBackgroundEditable { get; set; }
		bool IsBoldEditable { get; set; }
		bool IsBorderEditable { get; set; }
		bool IsForegroundEditable { get; set; }
		bool IsItalicEditable { get; set; }
		bool? Italic { get; set; }
		Color? StrikethroughColor { get; set; }
		LineKind StrikethroughKind { get; set; }
		TextLineWeight StrikethroughWeight { get; set; }
		object Tag { get; set; }
		Color? UnderlineColor { get; set; }
		LineKind UnderlineKind { get; set; }
		TextLineWeight UnderlineWeight { get; set; }
	}
}
