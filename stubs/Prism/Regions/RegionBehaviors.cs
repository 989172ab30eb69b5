// Stand-in for Prism's region behaviours, which no registry serves: only the members their callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using CommonServiceLocator;

namespace Prism.Regions {

	/// <summary>Adds behaviour to a region once attached to it.</summary>
	public interface IRegionBehavior {

		IRegion Region { get; set; }

		void Attach();
	}

	/// <summary>A region behaviour that also knows the control hosting the region.</summary>
	public interface IHostAwareRegionBehavior : IRegionBehavior {

		DependencyObject HostControl { get; set; }
	}

	/// <summary>The base of region behaviours: the region can be set until the behaviour is attached.</summary>
	public abstract class RegionBehavior : IRegionBehavior {

		private IRegion region;

		public IRegion Region {
			get { return this.region; }
			set {
				if (this.IsAttached)
					throw new InvalidOperationException("The region cannot be changed once the behavior is attached.");
				this.region = value;
			}
		}

		public bool IsAttached { get; private set; }

		public void Attach() {
			if (this.region == null)
				throw new InvalidOperationException("The behavior needs a region before it is attached.");
			this.IsAttached = true;
			this.OnAttach();
		}

		protected abstract void OnAttach();
	}

	/// <summary>The behaviours of a region, by key.</summary>
	public interface IRegionBehaviorCollection : IEnumerable<KeyValuePair<string, IRegionBehavior>> {

		void Add(string key, IRegionBehavior regionBehavior);

		bool ContainsKey(string key);

		IRegionBehavior this[string key] { get; }
	}

	/// <summary>The behaviours of a region: a behaviour added is given the region and attached at once.</summary>
	public class RegionBehaviorCollection : IRegionBehaviorCollection {

		private readonly IRegion region;
		private readonly Dictionary<string, IRegionBehavior> behaviors = new Dictionary<string, IRegionBehavior>();

		public RegionBehaviorCollection(IRegion region) {
			this.region = region;
		}

		public IRegionBehavior this[string key] {
			get { return this.behaviors[key]; }
		}

		public void Add(string key, IRegionBehavior regionBehavior) {
			if (key == null)
				throw new ArgumentNullException(nameof(key));
			if (regionBehavior == null)
				throw new ArgumentNullException(nameof(regionBehavior));
			if (this.behaviors.ContainsKey(key))
				throw new ArgumentException("A behavior with this key is already in the collection.", nameof(key));
			this.behaviors.Add(key, regionBehavior);
			regionBehavior.Region = this.region;
			regionBehavior.Attach();
		}

		public bool ContainsKey(string key) {
			return this.behaviors.ContainsKey(key);
		}

		public IEnumerator<KeyValuePair<string, IRegionBehavior>> GetEnumerator() {
			return this.behaviors.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}
	}

	/// <summary>Knows the behaviours every new region gets, by key, and makes them.</summary>
	public interface IRegionBehaviorFactory : IEnumerable<string> {

		void AddIfMissing(string behaviorKey, Type behaviorType);

		bool ContainsKey(string behaviorKey);

		IRegionBehavior CreateFromKey(string key);
	}

	/// <summary>Knows the default region behaviours by key; they are made by the service locator.</summary>
	public class RegionBehaviorFactory : IRegionBehaviorFactory {

		private readonly IServiceLocator serviceLocator;
		private readonly Dictionary<string, Type> registeredBehaviors = new Dictionary<string, Type>();

		public RegionBehaviorFactory(IServiceLocator serviceLocator) {
			this.serviceLocator = serviceLocator;
		}

		public void AddIfMissing(string behaviorKey, Type behaviorType) {
			if (!typeof(IRegionBehavior).IsAssignableFrom(behaviorType))
				throw new ArgumentException("The type is not a region behavior.", nameof(behaviorType));
			if (!this.registeredBehaviors.ContainsKey(behaviorKey))
				this.registeredBehaviors.Add(behaviorKey, behaviorType);
		}

		public bool ContainsKey(string behaviorKey) {
			return this.registeredBehaviors.ContainsKey(behaviorKey);
		}

		public IRegionBehavior CreateFromKey(string key) {
			return (IRegionBehavior)this.serviceLocator.GetInstance(this.registeredBehaviors[key]);
		}

		public IEnumerator<string> GetEnumerator() {
			return this.registeredBehaviors.Keys.ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}
	}

	/// <summary>Fills a region with the views registered for its name, now and whenever more are registered.</summary>
	public class AutoPopulateRegionBehavior : RegionBehavior {

		public const string BehaviorKey = "AutoPopulate";

		private readonly IRegionViewRegistry regionViewRegistry;

		public AutoPopulateRegionBehavior(IRegionViewRegistry regionViewRegistry) {
			this.regionViewRegistry = regionViewRegistry;
		}

		protected override void OnAttach() {
			if (string.IsNullOrEmpty(this.Region.Name))
				return;
			foreach (var view in this.regionViewRegistry.GetContents(this.Region.Name))
				this.AddViewIntoRegion(view);
			this.regionViewRegistry.ContentRegistered += this.OnViewRegistered;
		}

		protected virtual void AddViewIntoRegion(object viewToAdd) {
			this.Region.Add(viewToAdd);
		}

		private void OnViewRegistered(object sender, ViewRegisteredEventArgs e) {
			if (e.RegionName == this.Region.Name)
				this.AddViewIntoRegion(e.GetView());
		}
	}

	/// <summary>Tells the region's views (and their data contexts) that implement <see cref="IActiveAware"/> whether they are active.</summary>
	public class RegionActiveAwareBehavior : RegionBehavior {

		public const string BehaviorKey = "ActiveAware";

		protected override void OnAttach() {
			this.Region.ActiveViews.CollectionChanged += this.OnActiveViewsChanged;
		}

		private void OnActiveViewsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.Action == NotifyCollectionChangedAction.Add)
				SetIsActive(e.NewItems, true);
			else if (e.Action == NotifyCollectionChangedAction.Remove)
				SetIsActive(e.OldItems, false);
		}

		private static void SetIsActive(IList views, bool isActive) {
			foreach (var view in views) {
				if (view is IActiveAware activeAware)
					activeAware.IsActive = isActive;
				if ((view is FrameworkElement element) && (element.DataContext is IActiveAware dataContext) && (dataContext != view))
					dataContext.IsActive = isActive;
			}
		}
	}
}
