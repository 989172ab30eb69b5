// Stand-in for Prism's Unity bootstrapper, which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using CommonServiceLocator;
using Prism.Events;
using Prism.Regions;
using Unity;
using Unity.Lifetime;

namespace Prism.Unity {

	/// <summary>
	/// Starts a Prism program on a Unity container: registers Prism's services, sets the service locator, maps the
	/// region adapters, sets the default region behaviours, makes the shell and gives it the region manager, then
	/// initializes the modules.
	/// </summary>
	public abstract class UnityBootstrapper {

		public IUnityContainer Container { get; protected set; }

		protected DependencyObject Shell { get; set; }

		public void Run() {
			this.Run(true);
		}

		public virtual void Run(bool runWithDefaultConfiguration) {
			this.Container = this.CreateContainer() ?? throw new InvalidOperationException("CreateContainer returned no container.");
			this.ConfigureContainer();
			this.ConfigureServiceLocator();
			this.ConfigureRegionAdapterMappings();
			this.ConfigureDefaultRegionBehaviors();
			this.Shell = this.CreateShell();
			if (this.Shell != null) {
				RegionManager.SetRegionManager(this.Shell, this.Container.Resolve<IRegionManager>());
				RegionManager.UpdateRegions();
				this.InitializeShell();
			}
			this.InitializeModules();
		}

		protected virtual IUnityContainer CreateContainer() {
			return new UnityContainer();
		}

		protected virtual void ConfigureContainer() {
			this.Container.RegisterInstance<IUnityContainer>(this.Container);
			this.RegisterTypeIfMissing(typeof(IServiceLocator), typeof(UnityServiceLocatorAdapter), true);
			this.RegisterTypeIfMissing(typeof(RegionAdapterMappings), typeof(RegionAdapterMappings), true);
			this.RegisterTypeIfMissing(typeof(IRegionManager), typeof(RegionManager), true);
			this.RegisterTypeIfMissing(typeof(IEventAggregator), typeof(EventAggregator), true);
			this.RegisterTypeIfMissing(typeof(IRegionViewRegistry), typeof(RegionViewRegistry), true);
			this.RegisterTypeIfMissing(typeof(IRegionBehaviorFactory), typeof(RegionBehaviorFactory), true);
			this.RegisterTypeIfMissing(typeof(IRegionNavigationService), typeof(RegionNavigationService), false);
		}

		protected void RegisterTypeIfMissing(Type fromType, Type toType, bool registerAsSingleton) {
			if (this.Container.IsRegistered(fromType))
				return;
			if (registerAsSingleton)
				this.Container.RegisterType(fromType, toType, new ContainerControlledLifetimeManager());
			else
				this.Container.RegisterType(fromType, toType);
		}

		protected virtual void ConfigureServiceLocator() {
			var locator = this.Container.Resolve<IServiceLocator>();
			ServiceLocator.SetLocatorProvider(() => locator);
		}

		protected virtual RegionAdapterMappings ConfigureRegionAdapterMappings() {
			var mappings = ServiceLocator.Current.GetInstance<RegionAdapterMappings>();
			// Only ContentControl is mapped in this stub; Prism's bootstrapper also maps Selector
			// and ItemsControl to their own adapters.
			mappings.RegisterMapping(typeof(ContentControl), ServiceLocator.Current.GetInstance<ContentControlRegionAdapter>());
			return mappings;
		}

		protected virtual IRegionBehaviorFactory ConfigureDefaultRegionBehaviors() {
			var factory = ServiceLocator.Current.GetInstance<IRegionBehaviorFactory>();
			// This stub registers two default behaviours; Prism's bootstrapper registers several
			// more, such as region manager registration and region member lifetime.
			factory.AddIfMissing(AutoPopulateRegionBehavior.BehaviorKey, typeof(AutoPopulateRegionBehavior));
			factory.AddIfMissing(RegionActiveAwareBehavior.BehaviorKey, typeof(RegionActiveAwareBehavior));
			return factory;
		}

		protected abstract DependencyObject CreateShell();

		protected virtual void InitializeShell() {
		}

		/// <summary>
		/// This is empty here, so no modules load; Prism's bootstrapper resolves the module manager
		/// and runs it.
		/// </summary>
		protected virtual void InitializeModules() {
		}
	}

	/// <summary>Serves the service locator from a Unity container.</summary>
	public class UnityServiceLocatorAdapter : ServiceLocatorImplBase {

		private readonly IUnityContainer unityContainer;

		public UnityServiceLocatorAdapter(IUnityContainer unityContainer) {
			this.unityContainer = unityContainer;
		}

		protected override object DoGetInstance(Type serviceType, string key) {
			return this.unityContainer.Resolve(serviceType, key);
		}

		protected override IEnumerable<object> DoGetAllInstances(Type serviceType) {
			return this.unityContainer.ResolveAll(serviceType);
		}
	}
}
