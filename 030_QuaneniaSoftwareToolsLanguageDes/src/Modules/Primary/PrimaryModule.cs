/*
 * Sets up the application shell when Prism loads this module. The constructor only stores the
 * Unity container and the region view registry, and all of the work happens when Prism calls
 * Initialize. The dialog service and the view models are registered as container-wide singletons
 * first. After that, the shell's named regions are given factory delegates that resolve those
 * singletons and return their views. Because of this ordering, any later Resolve of these view
 * models returns the same instance that a region displays.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary {
	using QuaneniaSoftware.Text.Languages.DotNet.Implementation;
	using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
	using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services.Implementation;
	using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
	using Microsoft.Practices.Unity;
	using Prism.Modularity;
	using Prism.Regions;

	/// <summary>
	/// Represents the primary module that serves as the shell.
	/// </summary>
	public class PrimaryModule : IModule {
		/// <summary>
		/// Used during Initialize for both registering and resolving types, and it also supplies
		/// the IRegionManager.
		/// </summary>
		private readonly IUnityContainer container;
		private readonly IRegionViewRegistry regionViewRegistry;

		/// <summary>
		/// Initializes a new instance of the <see cref="PrimaryModule"/> class.
		/// </summary>
		/// <param name="container">The Unity container.</param>
		/// <param name="regionViewRegistry">The region view registry.</param>
		public PrimaryModule(IUnityContainer container, IRegionViewRegistry regionViewRegistry) {
			this.container = container;
			this.regionViewRegistry = regionViewRegistry;
		}

		/// <summary>
		/// Registers the views and services.
		/// </summary>
		private void RegisterViewsAndServices() {
			// Singleton services
			container.RegisterInstance<IDialogManagerService>(new DialogManagerService(), new ContainerControlledLifetimeManager());

			// Singleton view models
			container.RegisterType<AstNodeConfigurationViewModel>(new ContainerControlledLifetimeManager());
			// With a ContainerControlledLifetimeManager, the container builds the view model on
			// its first Resolve and returns that same instance on every later call.
			container.RegisterType<ClassificationTypeConfigurationViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<CodeGenerationConfigurationViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<DockSiteViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<ErrorListViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<HelpViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<LanguageGeneralViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<LexerConfigurationViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<LiveTestViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<LLParserDebuggerViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<PropertiesViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<RibbonViewModel>(new ContainerControlledLifetimeManager());
			container.RegisterType<StatusBarViewModel>(new ContainerControlledLifetimeManager());

			// Initialize regions
			var regionManager = container.Resolve<IRegionManager>();
			// The container runs each delegate when the region requests its content, not at this
			// line, so the singleton registrations above are already in place by then.
			regionManager.RegisterViewWithRegion("ShellWorkspace", () => {
				return container.Resolve<DockSiteViewModel>().View;
			});
			regionManager.RegisterViewWithRegion("StatusBar", () => {
				return container.Resolve<StatusBarViewModel>().View;
			});
			regionManager.RegisterViewWithRegion("ShellRibbon", () => {
				return container.Resolve<RibbonViewModel>().View;
			});

			// RegisterAll is called here during module initialization, before the dock-site view
			// types are registered.
			var tempClassificationTypeProvider = new DotNetClassificationTypeProvider();
			tempClassificationTypeProvider.RegisterAll();

			// Views
			regionViewRegistry.RegisterViewWithRegion("DockSiteRegion", typeof(PropertiesViewModel));
			// These registrations pass types instead of delegates, so Prism resolves each type
			// through the container and receives the singleton instances registered above.
			regionViewRegistry.RegisterViewWithRegion("DockSiteRegion", typeof(ErrorListViewModel));

		}

		#region Interface Implementations

		#region IModule

		/// <summary>
		/// Notifies the module that it has been initialized.
		/// </summary>
		public void Initialize() {
			// Prism calls Initialize once it has constructed the module, and all registration runs
			// from this call.
			this.RegisterViewsAndServices();
		}

		#endregion

		#endregion
	}
}
