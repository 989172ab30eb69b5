/*
 * String feature ids that key the items and the item set in SetupConfiguration; being constants,
 * their values are copied into calling code at compile time.
 */
namespace QuaneniaSoftware.Setup {

	/// <summary>
	/// Feature Ids used by <see cref="SetupConfiguration"/> and its items.
	/// </summary>
	public class FeatureIds {
		public const string Core = "Core";
		public const string GacAssemblies = "GacAssemblies";
		public const string LegacyAssemblies = "LegacyAssemblies";
		public const string DesignAssemblies = "DesignAssemblies";
		public const string Samples = "Samples";
		public const string PrismSample = "PrismSample";
		public const string WindowsWorkflowSample = "WindowsWorkflowSample";
		public const string Documentation = "Documentation";
		public const string ThemeDesigner = "ThemeDesigner";
		public const string LanguageDesigner = "LanguageDesigner";
		public const string VSItemTemplates2019 = "VSItemTemplates2019";
		public const string VSItemTemplates2022 = "VSItemTemplates2022";
		/// <summary>
		/// No entry in SetupConfiguration.Items uses this id; it names only the inverted item set
		/// built around the Documentation item.
		/// </summary>
		public const string NoDocumentation = "NoDocumentation";
	}
}
