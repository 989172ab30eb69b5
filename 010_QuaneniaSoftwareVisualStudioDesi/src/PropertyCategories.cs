namespace QuaneniaSoftware.VisualStudio.DesignTools.Extensibility {

	/// <summary>Lists common categories that can be assigned to properties in the designer.</summary>
	public static class PropertyCategories {

		/// <summary>The default property category for the designer.</summary>
		public const string Default = PropertyCategories.Common;

		/// <summary>The common property category for the designer.</summary>
		public const string Common = "Common";

	}
}
