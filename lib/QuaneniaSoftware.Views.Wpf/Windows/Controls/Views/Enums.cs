// Stand-in for the views library, which this repository lacks: the enumerations its callers use.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System;

	/// <summary>The animations a panel applies to elements that enter, leave or move.</summary>
	[Flags]
	public enum ArrangeAnimations {
		None = 0,
		Fade = 1,
		Move = 2,
		Rotate = 4,
		Scale = 8,
		Translate = 16,
	}

	/// <summary>Where elements are placed relative to the focal element.</summary>
	public enum ElementLayoutPlacement {
		StartEdge,
		EndEdge,
	}
}
