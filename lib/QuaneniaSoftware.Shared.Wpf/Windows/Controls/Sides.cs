// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {
	using System;

	/// <summary>
	/// Specifies sides of a rectangle.
	/// </summary>
	[Flags]
	public enum Sides {
		None = 0x0,
		Left = 0x1,
		Top = 0x2,
		Right = 0x4,
		Bottom = 0x8,
		All = Left | Top | Right | Bottom,
	}

	/// <summary>
	/// Specifies corners of a rectangle.
	/// </summary>
	[Flags]
	public enum Corners {
		None = 0x0,
		TopLeft = 0x1,
		TopRight = 0x2,
		BottomRight = 0x4,
		BottomLeft = 0x8,
		All = TopLeft | TopRight | BottomRight | BottomLeft,
	}
}
