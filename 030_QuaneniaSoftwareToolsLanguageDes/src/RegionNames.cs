namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Provides static names for view regions.
	/// </summary>
	public static class RegionNames {

		/// <summary>
		/// The dock site region.
		/// </summary>
		public const string DockSiteRegion = @"DockSiteRegion";

		/// <summary>
		/// The shell ribbon region.
		/// </summary>
		public const string ShellRibbonRegion = @"ShellRibbon";

		/// <summary>
		/// The shell workspace region.
		/// </summary>
		public const string ShellWorkspaceRegion = @"ShellWorkspace";

		/// <summary>
		/// The shell status bar region.
		/// </summary>
		public const string StatusBarRegion = @"StatusBar";

	}

}
