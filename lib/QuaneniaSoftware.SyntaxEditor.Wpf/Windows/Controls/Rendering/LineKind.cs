// Stand-in for the editor's line rendering options, which this repository lacks: only the members their callers use.
namespace QuaneniaSoftware.Windows.Controls.Rendering {

	/// <summary>How a line (border, underline, strikethrough) is drawn.</summary>
	public enum LineKind {
		None,
		Solid,
		Dot,
		Dash,
		Wave,
	}

	/// <summary>The thickness of an underline or strikethrough.</summary>
	public enum TextLineWeight {
		None,
		Normal,
		Bold,
	}
}
