// Stand-in for Prism's region adapters, which no registry serves: only the members their callers use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Prism.Regions {

	/// <summary>Makes a region of a control.</summary>
	public interface IRegionAdapter {

		IRegion Initialize(object regionTarget, string regionName);
	}

	/// <summary>
	/// The base of region adapters: makes the region, names it, lets the deriving adapter bind it to the control,
	/// then attaches the adapter's behaviours and the factory's default behaviours.
	/// </summary>
	public abstract class RegionAdapterBase<T> : IRegionAdapter where T : class {

		protected RegionAdapterBase(IRegionBehaviorFactory regionBehaviorFactory) {
			this.RegionBehaviorFactory = regionBehaviorFactory;
		}

		protected IRegionBehaviorFactory RegionBehaviorFactory { get; set; }

		public IRegion Initialize(T regionTarget, string regionName) {
			if (regionName == null)
				throw new ArgumentNullException(nameof(regionName));
			var region = this.CreateRegion();
			region.Name = regionName;
			this.Adapt(region, regionTarget);
			this.AttachBehaviors(region, regionTarget);
			this.AttachDefaultBehaviors(region, regionTarget);
			return region;
		}

		IRegion IRegionAdapter.Initialize(object regionTarget, string regionName) {
			return this.Initialize((T)regionTarget, regionName);
		}

		protected virtual void AttachDefaultBehaviors(IRegion region, T regionTarget) {
			if (this.RegionBehaviorFactory == null)
				return;
			foreach (var key in this.RegionBehaviorFactory) {
				if (!region.Behaviors.ContainsKey(key)) {
					var behavior = this.RegionBehaviorFactory.CreateFromKey(key);
					if (behavior is IHostAwareRegionBehavior hostAware)
						hostAware.HostControl = regionTarget as DependencyObject;
					region.Behaviors.Add(key, behavior);
				}
			}
		}

		protected virtual void AttachBehaviors(IRegion region, T regionTarget) {
		}

		protected abstract void Adapt(IRegion region, T regionTarget);

		protected abstract IRegion CreateRegion();
	}

	/// <summary>Shows a region's active view as a content control's content; the first view added becomes active.</summary>
	public class ContentControlRegionAdapter : RegionAdapterBase<ContentControl> {

		public ContentControlRegionAdapter(IRegionBehaviorFactory regionBehaviorFactory)
			: base(regionBehaviorFactory) {
		}

		protected override void Adapt(IRegion region, ContentControl regionTarget) {
			if (regionTarget == null)
				throw new ArgumentNullException(nameof(regionTarget));
			if ((regionTarget.Content != null) || (BindingOperations.GetBinding(regionTarget, ContentControl.ContentProperty) != null))
				throw new InvalidOperationException("A content control that has content or a content binding cannot host a region.");

			region.ActiveViews.CollectionChanged += (s, e) => regionTarget.Content = region.ActiveViews.FirstOrDefault();
			region.Views.CollectionChanged += (s, e) => {
				if ((e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add) && !region.ActiveViews.Any())
					region.Activate(e.NewItems[0]);
			};
		}

		protected override IRegion CreateRegion() {
			return new SingleActiveRegion();
		}
	}

	/// <summary>Knows which region adapter serves which control type (or its nearest base type).</summary>
	public class RegionAdapterMappings {

		private readonly Dictionary<Type, IRegionAdapter> mappings = new Dictionary<Type, IRegionAdapter>();

		public void RegisterMapping(Type controlType, IRegionAdapter adapter) {
			if (controlType == null)
				throw new ArgumentNullException(nameof(controlType));
			if (adapter == null)
				throw new ArgumentNullException(nameof(adapter));
			if (this.mappings.ContainsKey(controlType))
				throw new InvalidOperationException($"A region adapter is already mapped to {controlType}.");
			this.mappings.Add(controlType, adapter);
		}

		public IRegionAdapter GetMapping(Type controlType) {
			for (var type = controlType; type != null; type = type.BaseType) {
				if (this.mappings.TryGetValue(type, out var adapter))
					return adapter;
			}
			throw new KeyNotFoundException($"No region adapter is mapped to {controlType}.");
		}
	}
}
