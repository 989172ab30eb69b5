// Stand-in for Prism's region manager and view registry, which no registry serves: only the members their callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using CommonServiceLocator;

namespace Prism.Regions {

	/// <summary>The regions of a scope.</summary>
	public interface IRegionCollection : IEnumerable<IRegion> {

		IRegion this[string regionName] { get; }

		void Add(IRegion region);

		bool Remove(string regionName);

		bool ContainsRegionWithName(string regionName);
	}

	/// <summary>Holds the regions of a scope and registers views with regions.</summary>
	public interface IRegionManager {

		IRegionCollection Regions { get; }

		IRegionManager CreateRegionManager();

		IRegionManager RegisterViewWithRegion(string regionName, Type viewType);

		IRegionManager RegisterViewWithRegion(string regionName, Func<object> getContentDelegate);
	}

	/// <summary>
	/// Holds the regions of a scope. Its attached <c>RegionName</c> makes a region of an element as soon as a region
	/// manager is found on the element or an ancestor (at once, when the element loads, on <see cref="UpdateRegions"/>, or
	/// when the regions are asked for).
	/// </summary>
	public class RegionManager : IRegionManager {

		public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(null, OnRegionNamePropertyChanged));

		public static readonly DependencyProperty RegionManagerProperty = DependencyProperty.RegisterAttached("RegionManager", typeof(IRegionManager), typeof(RegionManager), new PropertyMetadata(null));

		private static readonly List<DependencyObject> pendingRegionTargets = new List<DependencyObject>();

		private readonly RegionCollection regions;

		public RegionManager() {
			this.regions = new RegionCollection(this);
		}

		public IRegionCollection Regions {
			get { return this.regions; }
		}

		public IRegionManager CreateRegionManager() {
			return new RegionManager();
		}

		public IRegionManager RegisterViewWithRegion(string regionName, Type viewType) {
			ServiceLocator.Current.GetInstance<IRegionViewRegistry>().RegisterViewWithRegion(regionName, viewType);
			return this;
		}

		public IRegionManager RegisterViewWithRegion(string regionName, Func<object> getContentDelegate) {
			ServiceLocator.Current.GetInstance<IRegionViewRegistry>().RegisterViewWithRegion(regionName, getContentDelegate);
			return this;
		}

		public static string GetRegionName(DependencyObject regionTarget) {
			return (string)regionTarget.GetValue(RegionNameProperty);
		}

		public static void SetRegionName(DependencyObject regionTarget, string regionName) {
			regionTarget.SetValue(RegionNameProperty, regionName);
		}

		public static IRegionManager GetRegionManager(DependencyObject target) {
			return (IRegionManager)target.GetValue(RegionManagerProperty);
		}

		public static void SetRegionManager(DependencyObject target, IRegionManager value) {
			target.SetValue(RegionManagerProperty, value);
		}

		/// <summary>Makes the regions whose targets were waiting for a region manager, where one is now found.</summary>
		public static void UpdateRegions() {
			foreach (var target in pendingRegionTargets.ToArray())
				TryCreateRegion(target);
		}

		private static void OnRegionNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(d) || (e.NewValue == null))
				return;
			if (!pendingRegionTargets.Contains(d)) {
				pendingRegionTargets.Add(d);
				if (d is FrameworkElement element)
					element.Loaded += OnRegionTargetLoaded;
			}
			TryCreateRegion(d);
		}

		private static void OnRegionTargetLoaded(object sender, RoutedEventArgs e) {
			TryCreateRegion((DependencyObject)sender);
		}

		private static void TryCreateRegion(DependencyObject target) {
			if (!pendingRegionTargets.Contains(target))
				return;
			var regionManager = FindRegionManager(target);
			if (regionManager == null)
				return;

			pendingRegionTargets.Remove(target);
			if (target is FrameworkElement element)
				element.Loaded -= OnRegionTargetLoaded;

			string regionName = GetRegionName(target);
			var adapter = ServiceLocator.Current.GetInstance<RegionAdapterMappings>().GetMapping(target.GetType());
			var region = adapter.Initialize(target, regionName);
			regionManager.Regions.Add(region);
		}

		private static IRegionManager FindRegionManager(DependencyObject target) {
			for (var current = target; current != null; ) {
				var regionManager = GetRegionManager(current);
				if (regionManager != null)
					return regionManager;
				var parent = LogicalTreeHelper.GetParent(current);
				if ((parent == null) && ((current is Visual) || (current is System.Windows.Media.Media3D.Visual3D)))
					parent = VisualTreeHelper.GetParent(current);
				current = parent;
			}
			return null;
		}

		private sealed class RegionCollection : IRegionCollection {

			private readonly IRegionManager regionManager;
			private readonly List<IRegion> regions = new List<IRegion>();

			public RegionCollection(IRegionManager regionManager) {
				this.regionManager = regionManager;
			}

			public IRegion this[string regionName] {
				get {
					RegionManager.UpdateRegions();
					return this.regions.FirstOrDefault(r => r.Name == regionName)
						?? throw new KeyNotFoundException($"The region manager does not contain the region '{regionName}'.");
				}
			}

			public void Add(IRegion region) {
				if (region == null)
					throw new ArgumentNullException(nameof(region));
				if (region.Name == null)
					throw new InvalidOperationException("A region without a name cannot be added.");
				if (this.regions.Any(r => r.Name == region.Name))
					throw new ArgumentException($"A region named '{region.Name}' is already registered.");
				this.regions.Add(region);
				region.RegionManager = this.regionManager;
			}

			public bool Remove(string regionName) {
				var region = this.regions.FirstOrDefault(r => r.Name == regionName);
				if (region == null)
					return false;
				this.regions.Remove(region);
				region.RegionManager = null;
				return true;
			}

			public bool ContainsRegionWithName(string regionName) {
				RegionManager.UpdateRegions();
				return this.regions.Any(r => r.Name == regionName);
			}

			public IEnumerator<IRegion> GetEnumerator() {
				RegionManager.UpdateRegions();
				return this.regions.ToList().GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator() {
				return this.GetEnumerator();
			}
		}
	}

	/// <summary>Tells which region a view was registered with.</summary>
	public class ViewRegisteredEventArgs : EventArgs {

		public ViewRegisteredEventArgs(string regionName, Func<object> getViewDelegate) {
			this.RegionName = regionName;
			this.GetView = getViewDelegate;
		}

		public string RegionName { get; private set; }

		public Func<object> GetView { get; private set; }
	}

	/// <summary>Remembers which views belong in which regions, so that regions made later are filled with them.</summary>
	public interface IRegionViewRegistry {

		event EventHandler<ViewRegisteredEventArgs> ContentRegistered;

		IEnumerable<object> GetContents(string regionName);

		void RegisterViewWithRegion(string regionName, Type viewType);

		void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate);
	}

	/// <summary>Remembers views by region name; views registered by type are made by the service locator.</summary>
	public class RegionViewRegistry : IRegionViewRegistry {

		private readonly IServiceLocator locator;
		private readonly List<KeyValuePair<string, Func<object>>> registeredContent = new List<KeyValuePair<string, Func<object>>>();

		public RegionViewRegistry(IServiceLocator locator) {
			this.locator = locator;
		}

		/// <summary>
		/// Handlers are held by strong references and invoked directly in this stub, whereas
		/// Prism's registry keeps them as weak delegates and rethrows a failing handler's exception
		/// as a ViewRegistrationException.
		/// </summary>
		public event EventHandler<ViewRegisteredEventArgs> ContentRegistered;

		public IEnumerable<object> GetContents(string regionName) {
			return this.registeredContent.Where(p => p.Key == regionName).Select(p => p.Value()).ToList();
		}

		public void RegisterViewWithRegion(string regionName, Type viewType) {
			this.RegisterViewWithRegion(regionName, () => this.locator.GetInstance(viewType));
		}

		public void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate) {
			this.registeredContent.Add(new KeyValuePair<string, Func<object>>(regionName, getContentDelegate));
			this.ContentRegistered?.Invoke(this, new ViewRegisteredEventArgs(regionName, getContentDelegate));
		}
	}
}
