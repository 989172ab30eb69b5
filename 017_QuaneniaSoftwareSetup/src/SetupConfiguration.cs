/*
 * Supplies the installer's configuration to the SetupManager that App.OnStartup creates: the
 * embedded EULA and MSI, the license key prefix, the success message, the list of selectable items
 * keyed by FeatureIds, and one item set. The item list is built once per instance. ItemSets builds
 * a fresh array on each read, and that array reuses the Documentation item object from the list
 * rather than copying it.
 */
namespace QuaneniaSoftware.Setup {
	using System.Linq;

	/// <summary>
	/// Data that describes the install configuration.
	/// </summary>
	public class SetupConfiguration : QuaneniaSoftware.WixSharp.SetupConfigurationBase {

		/// <summary>
		/// Both names are appended to App.ResourcePrefix to form manifest resource names, so they
		/// must match the embedded files' names exactly.
		/// </summary>
		const string EulaFilename = "EULA.html";
		const string MsiFilename = "Quanenia-WPF-Controls.msi";


		/// <summary>
		/// The manifest name is App.ResourcePrefix plus the file name, for example
		/// "QuaneniaSoftware.Setup.Resources.EULA.html"; moving or renaming the embedded file needs
		/// a matching change here.
		/// </summary>
		public override string GetEulaHtml() => this.GetEmbeddedResourceString($"{App.ResourcePrefix}{EulaFilename}");

		/// <summary>
		/// The naming is the same as for the EULA, so the resource read here is
		/// "QuaneniaSoftware.Setup.Resources.Quanenia-WPF-Controls.msi".
		/// </summary>
		public override byte[] GetMsiData() => this.GetEmbeddedResourceBinaryData($"{App.ResourcePrefix}{MsiFilename}");
		
		
		/// <summary>
		/// A new array is built on every read. First() looks up the Documentation entry in Items
		/// and throws InvalidOperationException if no item has that id, so removing or renaming
		/// that entry breaks this property.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<QuaneniaSoftware.WixSharp.ConfigurationItemSet> ItemSets => new QuaneniaSoftware.WixSharp.ConfigurationItemSet[] {
			new QuaneniaSoftware.WixSharp.ConfigurationItemSet(FeatureIds.NoDocumentation, new QuaneniaSoftware.WixSharp.ConfigurationItem[] { this.Items.First(i => i.FeatureId == FeatureIds.Documentation) }) {
				// Flags the set holding only the Documentation item as inverted.
				IsInverted = true,
			},
		};

		public override string LicenseKeyPrefix => "WPF";
		
		
		/// <summary>
		/// This is not an interpolated string, so {ProductTitle} stays in the text with its literal
		/// braces.
		/// </summary>
		public override string SuccessMessage => "Look for an \"Quanenia {ProductTitle}\" group in your Windows programs menu to access Visual Studio sample projects, documentation, and more.";

		
		/// <summary>
		/// Created once, when the instance is constructed, so every read returns the same item
		/// objects that ItemSets refers to. Entries with Indent = 1 sit directly after Core or
		/// Samples. Three entries start with IsSelected = false. The Visual Studio template entries
		/// list 2022 before 2019.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<QuaneniaSoftware.WixSharp.ConfigurationItem> Items { get; } = new QuaneniaSoftware.WixSharp.ConfigurationItem[] {
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.Core, "Control Assemblies", @"The WPF control assemblies, built for .NET Framework and installed to the Program Files folder, along with core support files (EULA, etc.).

Visit nuget.org for NuGet packages containing .NET, .NET Core, and .NET Framework variations of the control assemblies."),
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.GacAssemblies, "GAC Assemblies", "The control assemblies, installed in the global assembly cache.") {
				Indent = 1,
				IsOptional = true,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.LegacyAssemblies, "Legacy (Deprecated) Assemblies", "Control assemblies that contain old legacy code that has been deprecated.  Only included for compatibility with old code.") {
				Indent = 1,
				IsOptional = true,
				IsSelected = false,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.DesignAssemblies, "Visual Studio Designer Functionality", "Assemblies that provide designer support for the controls in Visual Studio.") {
				IsOptional = true,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.Samples, "Sample Projects (includes Sample Browser)", @"Sample Visual Studio projects demonstrating the features of the controls.

The Sample Browser project that contains hundreds of demos and QuickStarts for the controls is automatically included via this option.") {
				IsOptional = true,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.PrismSample, "Docking/MDI Prism Integration Sample Project", "Sample Visual Studio project demonstrating integration of Docking/MDI with the WPF Prism Library, used to build composite applications.") {
				Indent = 1,
				IsOptional = true,
				IsSelected = false,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.WindowsWorkflowSample, "Windows Workflow Integration Sample Project", @"Sample Visual Studio project demonstrating integration of SyntaxEditor's .NET Languages Add-on, Docking/MDI, and Themes with the Windows Workflow Designer.

The integration includes using SyntaxEditor as a VB expression editor with full IntelliPrompt features.") {
				Indent = 1,
				IsOptional = true,
				IsSelected = false,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.Documentation, "Product Documentation", @"Complete offline product documentation, installed locally to your PC.

Provided as an alternative to the online product documentation available on Quanenia's web site.") {
				IsOptional = true,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.ThemeDesigner, "Theme Designer", "Theme Designer tool used to create custom WPF application themes.") {
				IsOptional = true,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.LanguageDesigner, "SyntaxEditor Language Designer", "Language Designer tool for SyntaxEditor.") {
				IsOptional = true,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.VSItemTemplates2022, "Visual Studio 2022 Item Templates", "Visual Studio 2022 project item template entries for the controls, making it very easy to get up and running fast.") {
				IsOptional = true,
			},
			new QuaneniaSoftware.WixSharp.ConfigurationItem(FeatureIds.VSItemTemplates2019, "Visual Studio 2019 Item Templates", "Visual Studio 2019 project item template entries for the controls, making it very easy to get up and running fast. (.NET Framework only)") {
				IsOptional = true,
			},
		};
	}
}
