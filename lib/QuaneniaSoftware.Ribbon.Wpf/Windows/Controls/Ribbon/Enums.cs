// Stand-in for the older ribbon library, which this repository lacks: only the members its callers use.

namespace QuaneniaSoftware.Windows.Controls.Ribbon {

	/// <summary>The sizes a ribbon control can take.</summary>
	public enum VariantSize { Collapsed, Small, Medium, Large }

	/// <summary>Where the quick access toolbar is shown.</summary>
	public enum QuickAccessToolBarLocation { Above, Below }

	/// <summary>The context a ribbon control is in.</summary>
	public enum ControlContext { Ribbon, Menu, QuickAccessToolBar, MiniToolBar, GroupGalleryPanel }

	/// <summary>The keyboard shortcuts that toggle key tip mode.</summary>
	[System.Flags]
	public enum KeyTipModeShortcuts { None = 0, Alt = 1, F10 = 2, RibbonKeyTipModeShortcut = 4 }
}
