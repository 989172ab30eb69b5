/*
 * Prism module whose Initialize registers the primary view models as container singletons, places
 * their views into shell regions, registers .NET classification types and the dialog service, and
 * maps the Properties and ErrorList view models to the dock region. Because of
 * ContainerControlledLifetimeManager, every Resolve of a view model returns the same instance.
 * This is what lets the shell and the region factories share one RibbonViewModel.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary
{
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services.Implementation;
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
    using QuaneniaSoftware.Text.Languages.DotNet.Implementation;
    using Microsoft.Practices.Unity;
    using Prism.Modularity;
    using Prism.Regions;

    /// <summary>
    /// Activator class for the module.
    /// </summary>
    public class PrimaryModule : IModule
    {
        /// <summary>
        /// Instance variables.
        /// </summary>
        private readonly IUnityContainer container;
        private readonly IRegionViewRegistry regionViewRegistry;

        public PrimaryModule(IUnityContainer container, IRegionViewRegistry regionViewRegistry)
        {
            this.container = container;
            this.regionViewRegistry = regionViewRegistry;
        }

        /// <summary>
        /// The view model types are registered before the region factories are set up, because
        /// those factories resolve the view models when the regions create their views.
        /// </summary>
        private void RegisterViewsAndServices()
        {
            // Register view models
            this.container.RegisterType<AstNodeConfigurationViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<ClassificationTypeConfigurationViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<CodeGenerationConfigurationViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<DockSiteViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<ErrorListViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<HelpViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<LanguageGeneralViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<LexerConfigurationViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<LiveTestViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<LLParserDebuggerViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<PropertiesViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<RibbonViewModel>(new ContainerControlledLifetimeManager());
            this.container.RegisterType<StatusBarViewModel>(new ContainerControlledLifetimeManager());

            // Register views with their associated view models
            var regionManager = this.container.Resolve<IRegionManager>();
            // Each delegate runs when its region needs content. It resolves the singleton view
            // model and supplies that view model's View.
            regionManager.RegisterViewWithRegion("ShellRibbon", () => container.Resolve<RibbonViewModel>().View);
            regionManager.RegisterViewWithRegion("ShellWorkspace", () => container.Resolve<DockSiteViewModel>().View);
            regionManager.RegisterViewWithRegion("StatusBar", () => container.Resolve<StatusBarViewModel>().View);

            // Register .NET classification types 
            new DotNetClassificationTypeProvider().RegisterAll();

            // Register services
            this.container.RegisterInstance<IDialogManagerService>(new DialogManagerService(), new ContainerControlledLifetimeManager());

            // Register view type mappings
            this.regionViewRegistry.RegisterViewWithRegion("DockSiteRegion", typeof(PropertiesViewModel));
            this.regionViewRegistry.RegisterViewWithRegion("DockSiteRegion", typeof(ErrorListViewModel));
        }

        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }
    }
}
