// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Specifies the sides of a rectangle.
	/// </summary>
	[Flags]
	public enum Sides {
		None = 0x0,
		Left = 0x1,
		Top = 0x2,
		Right = 0x4,
		Bottom = 0x8,
		All = Left | Top | Right | Bottom
	}
}
