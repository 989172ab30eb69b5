using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using QuaneniaSoftware.Products.Docking.Interop.Prism;
using Prism.Regions;
using CommonServiceLocator;

namespace QuaneniaSoftware.Windows.Prism.Regions {
	/// <summary>
	/// Provides Prism regions backed by a DockSite control.
	/// </summary>
	public sealed class DockSiteRegion : ObservableObjectBase, INavigateAsync, IRegion {

		private DockSiteRegionViewsCollection activeViews;
		private IRegionBehaviorCollection behaviors;
		private object context;
		private bool isAddingItem;
		private ObservableCollection<ItemMetadata> itemMetadataCollection;
		private string name;
		private IRegionNavigationService navigationService;
		private IRegionManager regionManager;
		private List<ItemMetadata> removeItemsQueue;
		private Comparison<object> sortComparison;
		private DockSiteRegionViewsCollection views;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public DockSiteRegion() {
			// Views are ordered by Prism's default comparison until SortComparison is set.
			this.sortComparison = new Comparison<object>(Region.DefaultSortComparison);
		}

		#region DockSiteRegion Class Implementation
		#region INavigateAsync Interface Implementation

		/// <summary>
		/// Request navigation to a target.
		/// </summary>
		/// <param name="target">The target to navigate to.</param>
		/// <param name="navigationCallback">Callback that executes when the navigation request completes. This callback will only be executed after navigation has successfully completed. The NavigationResult parameter indicates success or failure of navigation.</param>
		/// <exception cref="ArgumentNullException">Thrown in the <paramref name="target"/> is a null reference.</exception>
		public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback) {
			((INavigateAsync)this.NavigationService).RequestNavigate(target, navigationCallback);
		}

		/// <summary>
		/// Request navigation to a target.
		/// </summary>
		/// <param name="target">The target to navigate to.</param>
		/// <param name="navigationCallback">Callback that executes when the navigation request completes. This callback will only be executed after navigation has successfully completed. The NavigationResult parameter indicates success or failure of navigation.</param>
		/// <param name="navigationParameters">The navigation parameters.</param>
		/// <exception cref="ArgumentNullException">Thrown in the <paramref name="target"/> or <paramref name="navigationParameters"/> is a null reference.</exception>
		public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters) {
			((INavigateAsync)this.NavigationService).RequestNavigate(target, navigationCallback, navigationParameters);
		}
		#endregion
		#region IRegion Interface Implementation

		/// <summary>
		/// Sets a view as being active.
		/// </summary>
		/// <param name="view">The view to activate.</param>
		public void Activate(object view) {
			// Unlike Deactivate, activating a view that is not in the region throws
			// ArgumentException. A null view throws ArgumentNullException.
			var itemMetadata = this.GetItemMetadata(view, true);
			// IsActive is written only when it differs, so activating an already active view does
			// nothing.
			if (!itemMetadata.IsActive)
				itemMetadata.IsActive = true;
		}

		/// <summary>
		/// Gets the collection of all the currently active items in the region.
		/// </summary>
		/// <value>A collection of all the currently active items in the region.</value>
		/// <remarks>
		/// Items are added into this collection by calling <see cref="Activate"/>.
		/// </remarks>
		public IViewsCollection ActiveViews {
			get {
				// Created on first use and kept. Later SortComparison changes are pushed into it
				// by the SortComparison setter.
				if (this.activeViews == null)
					this.activeViews = new DockSiteRegionViewsCollection(this.ItemMetadataCollection, x => !x.IsActive) { SortComparison = this.sortComparison };
				return this.activeViews;
			}
		}

		/// <summary>
		/// Adds a new view to the region.
		/// </summary>
		/// <param name="view">The view to add.</param>
		/// <returns>Returns the scoped region manager created for the view.</returns>
		public IRegionManager Add(object view) {
			return this.Add(view, null, false);
		}

		/// <summary>
		/// Adds a new view to the region.
		/// </summary>
		/// <param name="view">The view to add.</param>
		/// <param name="viewName">The name of the view that can be used for retrieval later.</param>
		/// <returns>Returns the scoped region manager created for the view.</returns>
		public IRegionManager Add(object view, string viewName) {
			return this.Add(view, viewName, false);
		}

		/// <summary>
		/// Adds a new view to the region.
		/// </summary>
		/// <param name="view">The view to add.</param>
		/// <param name="viewName">The name of the view that can be used for retrieval later.</param>
		/// <param name="createRegionManagerScope">When <see langword="true"/>, a new scoped region manager will be created and the view will be added to the region using this new instance. Otherwise, the current region manager will be used.</param>
		/// <returns>Returns the scoped region manager created for the view.</returns>
		public IRegionManager Add(object view, string viewName, bool createRegionManagerScope) {
			// With a new scope, RegionManager must already be set, because the scoped manager is
			// created from it. The returned manager is the one attached to the view.
			IRegionManager viewRegionManager = createRegionManagerScope ? this.RegionManager.CreateRegionManager() : this.RegionManager;
			this.AddInternal(view, viewName, viewRegionManager);
			return viewRegionManager;
		}

		/// <summary>
		/// Gets the collection of behaviors for the region.
		/// </summary>
		/// <value>A collection of behaviors.</value>
		public IRegionBehaviorCollection Behaviors {
			get {
				if (this.behaviors == null)
					this.behaviors = new RegionBehaviorCollection(this);
				return this.behaviors;
			}
		}

		/// <summary>
		/// Gets and sets an optional user-defined <see cref="Object"/> context.
		/// </summary>
		/// <value>An <see cref="Object"/> context that will be passed to all views in this region.</value>
		public object Context {
			get { return this.context; }
			set {
				if (this.context != value) {
					this.context = value;
					this.NotifyPropertyChanged("Context");
				}
			}
		}

		/// <summary>
		/// Sets a view as being inactive.
		/// </summary>
		/// <param name="view">The view to deactivate.</param>
		public void Deactivate(object view) {
			// A view that is not in the region is ignored rather than rejected, so deactivating
			// twice or after removal has no effect.
			var itemMetadata = this.GetItemMetadata(view, false);
			if (itemMetadata != null && itemMetadata.IsActive)
				itemMetadata.IsActive = false;
		}

		/// <summary>
		/// Returns a view from the collection of <see cref="ViewsCollection"/> with the view name specified in the <paramref name="viewName"/> argument.
		/// </summary>
		/// <param name="viewName">Name of view to retrieve.</param>
		/// <returns>Returns the view if a match is found, or <see langword="null"/> if no match is found.</returns>
		/// <exception cref="ArgumentException">Thrown when <paramref name="viewName"/> is null or empty.</exception>
		public object GetView(string viewName) {
			if (string.IsNullOrEmpty(viewName))
				throw new ArgumentException(SR.GetString(SRName.ExStringCannotBeNullOrEmpty), "viewName");

			// Names are compared with ordinal, case-sensitive equality. Unnamed views never match,
			// because an empty name is rejected above.
			var metadata = this.ItemMetadataCollection.FirstOrDefault(x => x.Name == viewName);
			if (metadata == null) return null;
			return metadata.Item;
		}

		/// <summary>
		/// Gets and sets the name of the region.
		/// </summary>
		/// <value>The name of the region.</value>
		public string Name {
			get { return this.name; }
			set {
				// The name can be set once. Assigning the same name again passes and raises the
				// Name change again, while a different name throws.
				if (name != null && name != value) {
					throw new InvalidOperationException(SR.GetString(SRName.ExRegionNameCannotBeChanged));
				}
				if (string.IsNullOrEmpty(value)) {
					throw new ArgumentException(SR.GetString(SRName.ExStringCannotBeNullOrEmpty), "value");
				}
				this.name = value;
				this.NotifyPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Gets the <see cref="IRegionManager"/> that created this region.
		/// </summary>
		/// <value>The region manager that created this region.</value>
		public IRegionManager RegionManager {
			get { return this.regionManager; }
			set {
				if (this.regionManager != value) {
					this.regionManager = value;
					this.NotifyPropertyChanged("RegionManager");
				}
			}
		}

		/// <summary>
		/// Removes a view from the region.
		/// </summary>
		/// <param name="view">The view to remove.</param>
		public void Remove(object view) {
			// A view that is not in the region is not an error here. Its attached region manager
			// is still checked below.
			var itemMetadata = GetItemMetadata(view, false);
			if (itemMetadata != null) {
				if (isAddingItem) {	// Views can be removed from their views during loaded events while the collection is being constructed; store these up until the end and remove them then so they don't throw
					if (this.removeItemsQueue == null) this.removeItemsQueue = new List<ItemMetadata>();
					this.removeItemsQueue.Add(itemMetadata);
				}
				else this.ItemMetadataCollection.Remove(itemMetadata);
			}
			var dependencyObject = view as DependencyObject;
			// The attached region manager is cleared only when it is this region's own manager. A
			// view added with a scoped manager keeps that scope after removal.
			if (dependencyObject != null && global::Prism.Regions.RegionManager.GetRegionManager(dependencyObject) == this.RegionManager)
				dependencyObject.ClearValue(global::Prism.Regions.RegionManager.RegionManagerProperty);
		}

		/// <summary>
		/// Gets and sets the <see cref="Comparison{T}"/> to apply for ordering views in the region.
		/// </summary>
		/// <value>
		/// The <see cref="Comparison{T}"/> to apply for ordering views in the region.
		/// </value>
		public Comparison<object> SortComparison {
			get { return this.sortComparison; }
			set {
				// Pushed into both views collections if they already exist. Collections created
				// later copy the field when they are built.
				if (this.sortComparison != value) {
					this.sortComparison = value;
					if (this.activeViews != null)
						this.activeViews.SortComparison = this.sortComparison;
					if (this.views != null)
						this.views.SortComparison = this.sortComparison;
					this.NotifyPropertyChanged("SortComparison");
				}
			}
		}

		/// <summary>
		/// Gets a collection of all the views in the region.
		/// </summary>
		/// <value>A collection of all the views in the region.</value>
		/// <remarks>
		/// Items are added into this collection by calling <see cref="AddInternal"/>.
		/// </remarks>
		public IViewsCollection Views {
			get {
				if (this.views == null)
					this.views = new DockSiteRegionViewsCollection(this.ItemMetadataCollection, null) { SortComparison = this.sortComparison };
				return this.views;
			}
		}
		#endregion
		#region Private Methods

		private void AddInternal(object view, string viewName, IRegionManager scopedRegionManager) {
			// Both duplicate checks run before any state is touched, so a rejected add leaves the
			// view's attached region manager unchanged.
			if (this.ItemMetadataCollection.Any(x => x.Item == view))
				throw new InvalidOperationException(SR.GetString(SRName.ExRegionViewAlreadyExists));

			var itemMetadata = new ItemMetadata(view);

			if (!string.IsNullOrEmpty(viewName)) {
				// Names must be unique within the region. A null or empty name is stored as no
				// name and skips this check, so many views may be unnamed.
				if (this.ItemMetadataCollection.Any(x => x.Name == viewName))
					throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, SR.GetString(SRName.ExRegionViewNameAlreadyExists), viewName));
				itemMetadata.Name = viewName;
			}

			// Attached before the view enters the collection, so anything that reacts to the add
			// already finds the view's region manager.
			var dependencyObject = view as DependencyObject;
			if (dependencyObject != null)
				global::Prism.Regions.RegionManager.SetRegionManager(dependencyObject, scopedRegionManager);

			try {
				// While this is set, Remove only queues items. It is cleared in finally so that a
				// throwing add handler cannot leave the region in queue mode.
				this.isAddingItem = true;
				this.ItemMetadataCollection.Add(itemMetadata);
			}
			finally {
				this.isAddingItem = false;
				if (this.removeItemsQueue != null) {
					// Queued removals run after the add completes, and may include the item just
					// added. The queue is then dropped so the next add starts empty.
					foreach (var itemMetadataToRemove in this.removeItemsQueue)
						this.ItemMetadataCollection.Remove(itemMetadataToRemove);
					this.removeItemsQueue = null;
				}
			}
		}

		private ItemMetadata GetItemMetadata(object view, bool throwIfMissing) {
			if (view == null) throw new ArgumentNullException("view");

			// Matching is by reference, so two equal but distinct view objects count as separate
			// views.
			var result = this.ItemMetadataCollection.FirstOrDefault(x => x.Item == view);
			if (result == null && throwIfMissing)
				throw new ArgumentException(SR.GetString(SRName.ExRegionViewNotFound), "view");
			return result;
		}
		#endregion
		#endregion
		#region Properties

		/// <summary>
		/// Single store shared by Views and ActiveViews. Both collections wrap this instance, so it
		/// must not be replaced once created.
		/// </summary>
		private ObservableCollection<ItemMetadata> ItemMetadataCollection {
			get {
				if (this.itemMetadataCollection == null)
					this.itemMetadataCollection = new ObservableCollection<ItemMetadata>();
				return this.itemMetadataCollection;
			}
		}

		/// <summary>
		/// Gets and sets the <see cref="IRegionNavigationService"/>.
		/// </summary>
		/// <value>The <see cref="IRegionNavigationService"/>.</value>
		public IRegionNavigationService NavigationService {
			get {
				if (this.navigationService == null) {
					// Resolved from the service locator on first use and bound to this region. A
					// service assigned through the setter is used as given, and its Region is not
					// set here.
					this.navigationService = ServiceLocator.Current.GetInstance<IRegionNavigationService>();
					this.navigationService.Region = this;
				}
				return this.navigationService;
			}
			set {
				this.navigationService = value;
			}
		}
		#endregion
	}
}
