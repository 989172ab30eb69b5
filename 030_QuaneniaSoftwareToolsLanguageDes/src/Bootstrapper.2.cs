using Microsoft.Practices.Unity;
using Prism.Regions;
using Prism.Unity;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Regions;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	
	/// <summary>
	/// Represents the startup and initialization logic for an application.
	/// </summary>
	internal class Bootstrapper : UnityBootstrapper {
		
		/// <summary>
		/// Configures the container types.
		/// </summary>
		protected override void ConfigureContainer() {
			// The single AppSettings is registered before the base setup, so every Resolve shares
			// it. Its constructor reads the recent project list at startup.
			AppSettings appSettings = new AppSettings();
			base.Container.RegisterInstance(typeof(AppSettings), appSettings);

			base.ConfigureContainer();
		}
		
		/// <summary>
		/// Configures the <see cref="Prism.Regions.RegionAdapterMappings"/>.
		/// </summary>
		/// <returns>The <see cref="Prism.Regions.RegionAdapterMappings"/> instance containing all the mappings.</returns>
		protected override RegionAdapterMappings ConfigureRegionAdapterMappings() {
			// Starting from the default mappings keeps the built-in adapters. Resolving the
			// DockSite adapter through the container lets it receive injected dependencies.
			RegionAdapterMappings mappings = base.ConfigureRegionAdapterMappings();

			// Add our custom RegionAdapter to the RegionAdapterMappings
			mappings.RegisterMapping(typeof(DockSite), this.Container.Resolve<DockSiteRegionAdapter>());
			
			return mappings;
		}
		
		/// <summary>
		/// Creates the main window for the application.
		/// </summary>
		/// <returns>The created <b>Window</b>.</returns>
		protected override System.Windows.DependencyObject CreateShell() {
			// Create and keep reference for future use
			Shell shell = this.Container.Resolve<Shell>();
			// Registering the instance makes later resolves of Shell return this same window, not
			// a new one.
			this.Container.RegisterInstance(typeof(Shell), shell);

			shell.Show();

			return shell;
		}

		/// <summary>
		/// Called after the <see cref="CreateShell"/> to wire up the modules.
		/// </summary>
		protected override void InitializeModules() {
			// The base implementation is not called, so PrimaryModule is the only module
			// initialized.
			this.Container.Resolve<PrimaryModule>().Initialize();
		}

    }
}
