/*
 * Wires the application into Prism's Unity bootstrapper, and Prism calls these overrides from Run,
 * which App.OnStartup invokes. The container gets one shared AppSettings, DockSite controls can
 * host regions, the Shell window is resolved and shown, and PrimaryModule is initialized.
 */
using System.Windows;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.LanguageSelection;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Regions;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Prism.Regions;
using Microsoft.Practices.Unity;
using Prism.Logging;
using Prism.Regions;
using Prism.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Encapsulates Bootstrapping within the application.
	/// </summary>
	class Bootstrapper : UnityBootstrapper {
		
		protected override void ConfigureContainer() {
			// A single instance is registered, so every later Resolve of AppSettings returns the
			// same object, and with it the same LanguageProject.
			this.Container.RegisterInstance(typeof(AppSettings), new AppSettings());

			// Call base to configure even more stuff that's important (like IRegionManager)
			base.ConfigureContainer();
		}
		
		protected override RegionAdapterMappings ConfigureRegionAdapterMappings() {
			RegionAdapterMappings mappings = base.ConfigureRegionAdapterMappings();

			// Resolving the adapter through the container lets Unity inject its dependencies.
			mappings.RegisterMapping(typeof(DockSite), this.Container.Resolve<DockSiteRegionAdapter>());

			return mappings;
		}

		protected override DependencyObject CreateShell() {
			var shell = this.Container.Resolve<Shell>();
			// Registering the resolved window makes later Resolve<Shell> calls return this shell
			// instead of building another one.
			this.Container.RegisterInstance(typeof(Shell), shell);
			shell.Show();
			return shell;
		}

		protected override void InitializeModules() {
			// PrimaryModule is resolved and initialized directly, with no module catalog.
			this.Container.Resolve<PrimaryModule>().Initialize();
		}
	}
}
