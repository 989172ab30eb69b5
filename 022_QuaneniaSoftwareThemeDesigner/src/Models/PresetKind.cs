namespace QuaneniaSoftware.ThemeDesigner.Models {
	/// <summary>
	/// Indicates which known resource preset to use.
	/// </summary>
	public enum PresetKind {
		/// <summary>Indicates the base font size should defer to the system default.</summary>
		BaseFontSizeSystemDefault,
		/// <summary>Indicates the base font size should be 12.</summary>
		BaseFontSize12,
		/// <summary>Indicates the base font size should be 14.</summary>
		BaseFontSize14,
		/// <summary>Indicates the base font size should be 16.</summary>
		BaseFontSize16,

		/// <summary>Indicates the border is colored using the darker shade.</summary>
		BorderDarker,
		/// <summary>Indicates the border is colored using the lighter shade.</summary>
		BorderLighter,
		/// <summary>Indicates a border highlight contrast of Low.</summary>
		BorderContrastLow,
		/// <summary>Indicates a border highlight contrast of Low except the BarItemContrast.Lowest uses standard contrast.</summary>
		BorderContrastLowWithBarItemsLowest,
		/// <summary>Indicates a border highlight contrast of Mid.</summary>
		BorderContrastMid,
		/// <summary>Indicates a border highlight contrast of Mid except the BarItemContrast.Lowest uses standard contrast.</summary>
		BorderContrastMidWithBarItemsLowest,
		/// <summary>Indicates a border highlight contrast of High.</summary>
		BorderContrastHigh,
		/// <summary>Indicates a border highlight contrast of High except the BarItemContrast.Lowest uses standard contrast.</summary>
		BorderContrastHighWithBarItemsLowest,

		/// <summary>Indicates a large Normal style bullet image.</summary>
		BulletLargeNormal,
		/// <summary>Indicates a large Inverted style bullet image.</summary>
		BulletLargeInverted,
		/// <summary>Indicates a large Accent style bullet image.</summary>
		BulletLargeAccent,
		/// <summary>Indicates a large InvertedAccent style bullet image.</summary>
		BulletLargeInvertedAccent,

		/// <summary>Indicates a medium Normal style bullet image.</summary>
		BulletMediumNormal,
		/// <summary>Indicates a medium Inverted style bullet image.</summary>
		BulletMediumInverted,
		/// <summary>Indicates a medium Accent style bullet image.</summary>
		BulletMediumAccent,
		/// <summary>Indicates a medium InvertedAccent style bullet image.</summary>
		BulletMediumInvertedAccent,

		/// <summary>Indicates a small Normal style bullet image.</summary>
		BulletSmallNormal,
		/// <summary>Indicates a small Inverted style bullet image.</summary>
		BulletSmallInverted,
		/// <summary>Indicates a small Accent style bullet image.</summary>
		BulletSmallAccent,
		/// <summary>Indicates a small InvertedAccent style bullet image.</summary>
		BulletSmallInvertedAccent,

		/// <summary>Indicates the corner roundness is None.</summary>
		CornerRoundnessNone,
		/// <summary>Indicates the corner roundness is Normal.</summary>
		CornerRoundnessNormal,

		/// <summary>Indicates the none gradient style.</summary>
		GradientNone,
		/// <summary>Indicates the low gradient style that only adds gradient to buttons.</summary>
		GradientLowButtonsOnly,
		/// <summary>Indicates the low gradient style.</summary>
		GradientLow,
		/// <summary>Indicates the medium gradient style.</summary>
		GradientMid,
		/// <summary>Indicates the high gradient style.</summary>
		GradientHigh,

		/// <summary>Indicates the thickest width scroll bars that render buttons.</summary>
		ScrollBarThickest,
		/// <summary>Indicates thick width scroll bars that render buttons.</summary>
		ScrollBarThick,
		/// <summary>Indicates thick width scroll bars that render buttons and have rounded corners.</summary>
		ScrollBarThickRounded,
		/// <summary>Indicates medium width scroll bars that render buttons.</summary>
		ScrollBarMedium,
		/// <summary>Indicates medium width scroll bars that render buttons and have rounded corners.</summary>
		ScrollBarMediumRounded,
		/// <summary>Indicates a medium width scroll bar that does not render any buttons.</summary>
		ScrollBarMediumNoButtons,
		/// <summary>Indicates a medium width scroll bar that does not render any buttons and has rounded corners.</summary>
		ScrollBarMediumRoundedNoButtons,
		/// <summary>Indicates thin width scroll bars that render buttons.</summary>
		ScrollBarThin,
		/// <summary>Indicates thin width scroll bars that render buttons and have rounded corners.</summary>
		ScrollBarThinRounded,
		/// <summary>Indicates thin width scroll bars that do not render any buttons.</summary>
		ScrollBarThinNoButtons,
		/// <summary>Indicates thin width scroll bars that do not render any buttons and have rounded corners.</summary>
		ScrollBarThinRoundedNoButtons,
		/// <summary>Indicates the thinnest width scroll bars that render buttons.</summary>
		ScrollBarThinnest,
		/// <summary>Indicates the thinnest width scroll bars that render buttons and have rounded corners.</summary>
		ScrollBarThinnestRounded,
		/// <summary>Indicates the thinnest width scroll bar that does not render any buttons.</summary>
		ScrollBarThinnestNoButtons,
		/// <summary>Indicates the thinnest width scroll bar that does not render any buttons and has rounded corners.</summary>
		ScrollBarThinnestRoundedNoButtons,

		/// <summary>Indicates that the default window resources will be used.</summary>
		WindowDefault,
		/// <summary>Indicates that the default window resources will be used except the <see cref="ISharedResourceKeys.WindowMinimumColorTitleBarBrush"/> colored will be set to an appropriate color.</summary>
		WindowThemeMinimumColorTitleBar,
		/// <summary>Indicates that the default window resources will be used except the title bar colors will be set to an appropriate color.</summary>
		WindowAccentTitleBar,
		/// <summary>Indicates that the default window resources will be used except the bottom status bar color will be set to an appropriate color.</summary>
		WindowAccentStatusBar
	}
}
