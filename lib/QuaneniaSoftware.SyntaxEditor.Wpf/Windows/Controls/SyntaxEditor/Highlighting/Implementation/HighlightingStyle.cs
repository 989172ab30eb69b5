// Stand-in for the editor's highlighting style, which this repository lacks: the members of IHighlightingStyle and the constructors generated code calls.
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Rendering;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation {

	/// <summary>How text of a classification type is drawn.</summary>
	public partial class HighlightingStyle : IHighlightingStyle {
		public HighlightingStyle() { }

		/// <summary>
		/// Chains to the two-colour constructor with a null background, so a style built this way
		/// has HasBackground false.
		/// </summary>
		public HighlightingStyle(Color? foreground) : this(foreground, null) { }

		/// <summary>
		/// Null for either colour leaves that colour unset rather than choosing a default.
		/// </summary>
		public HighlightingStyle(Color? foreground, Color? background) {
			this.Foreground = foreground;
			this.Background = background;
		}

		/// <summary>
		/// Colours are set by the chained constructor before the other four values; strikethrough,
		/// border and font settings keep their defaults.
		/// </summary>
		public HighlightingStyle(Color? foreground, Color? background, bool? bold, bool? italic, LineKind underlineKind, bool backgroundSpansVirtualSpace) : this(foreground, background) {
			this.Bold = bold;
			this.Italic = italic;
			this.UnderlineKind = underlineKind;
			this.BackgroundSpansVirtualSpace = backgroundSpansVirtualSpace;
		}

		public Color? Background { get; set; }
		public bool BackgroundSpansVirtualSpace { get; set; }
		public bool? Bold { get; set; }
		public Color? BorderColor { get; set; }
		public HighlightingStyleBorderCornerKind BorderCornerKind { get; set; }
		public LineKind BorderKind { get; set; }
		public string FontFamilyName { get; set; }
		public float FontSize { get; set; }
		public Color? Foreground { get; set; }
		/// <summary>
		/// The Has flags are computed from stored values on each read. For example, BorderKind
		/// Solid with BorderColor null still gives HasBorder true.
		/// </summary>
		public bool HasBackground => this.Background.HasValue;
		public bool HasBorder => this.BorderKind != LineKind.None;
		/// <summary>
		/// Bold or Italic set to false still counts, because HasValue is tested, not the value.
		/// Underline, border and strikethrough are not counted.
		/// </summary>
		public bool HasDefaultFormatting => this.Foreground.HasValue || this.Background.HasValue || this.Bold.HasValue || this.Italic.HasValue;
		/// <summary>
		/// A FontSize of 0, the default, or below means no size change.
		/// </summary>
		public bool HasFontChange => (this.FontFamilyName != null) || (this.FontSize > 0);
		public bool HasStrikethrough => this.StrikethroughKind != LineKind.None;
		public bool HasUnderline => this.UnderlineKind != LineKind.None;
		/// <summary>
		/// Each editability flag starts true, so a new style is fully editable until a caller
		/// clears one.
		/// </summary>
		public bool IsBackgroundEditable { get; set; } = true;
		public bool IsBoldEditable { get; set; } = true;
		public bool IsBorderEditable { get; set; } = true;
		public bool IsForegroundEditable { get; set; } = true;
		public bool IsItalicEditable { get; set; } = true;
		public bool? Italic { get; set; }
		public Color? StrikethroughColor { get; set; }
		public LineKind StrikethroughKind { get; set; }
		public TextLineWeight StrikethroughWeight { get; set; }
		public object Tag { get; set; }
		public Color? UnderlineColor { get; set; }
		public LineKind UnderlineKind { get; set; }
		public TextLineWeight UnderlineWeight { get; set; }
	}
}
