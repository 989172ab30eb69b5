using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Docking;
using Prism.Regions;

namespace QuaneniaSoftware.Windows.Prism.Regions.Behaviors {

	/// <summary>
	/// Keeps a <see cref="DockSite"/> and the region adapted on it in step: a view activated in the region
	/// activates its docking window, a docking window activated or deactivated in the dock site activates or
	/// deactivates its view, a closed docking window removes its view from the region, and the view's
	/// <see cref="IDockingWindowInitializer"/> initializes its docking window when it first opens and then places it.
	/// </summary>
	public class DockSiteRegionBehavior : RegionBehavior, IHostAwareRegionBehavior {

		/// <summary>
		/// The key under which the behavior is added to a region's behaviors.
		/// </summary>
		public const string BehaviorKey = "DockSiteRegionBehavior";

		private DockSite hostControl;
		private readonly HashSet<DockingWindow> initializedWindows = new HashSet<DockingWindow>();
		private readonly HashSet<DockingWindow> openedWindows = new HashSet<DockingWindow>();

		/// <summary>
		/// Gets and sets the <see cref="DockSite"/> that hosts the region.
		/// </summary>
		public DependencyObject HostControl {
			get { return this.hostControl; }
			set {
				if (this.IsAttached)
					throw new InvalidOperationException("The host control cannot be changed once the behavior is attached.");
				this.hostControl = value as DockSite;
			}
		}

		/// <summary>
		/// Returns the region view that a docking window shows: its item when it is a container made for an item,
		/// otherwise the window itself.
		/// </summary>
		private static object GetView(DockingWindow window) {
			return window.IsContainerForItem ? window.DataContext : window;
		}

		private DockingWindow FindWindow(object view) {
			var window = view as DockingWindow;
			if (window != null)
				return window;
			return this.hostControl.ToolWindows.Cast<DockingWindow>().Concat(this.hostControl.DocumentWindows)
				.FirstOrDefault(w => w.IsContainerForItem && (w.DataContext == view));
		}

		/// <inheritdoc />
		protected override void OnAttach() {
			if (this.hostControl == null)
				throw new InvalidOperationException("The behavior needs a DockSite as its host control.");

			this.hostControl.WindowOpening += this.OnDockSiteWindowOpening;
			this.hostControl.WindowOpened += this.OnDockSiteWindowOpened;
			this.hostControl.WindowActivated += this.OnDockSiteWindowActivated;
			this.hostControl.WindowDeactivated += this.OnDockSiteWindowDeactivated;
			this.hostControl.WindowsClosed += this.OnDockSiteWindowsClosed;
			this.Region.ActiveViews.CollectionChanged += this.OnActiveViewsCollectionChanged;
		}

		private void OnActiveViewsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if ((e.Action != NotifyCollectionChangedAction.Add) || (e.NewItems == null))
				return;
			foreach (var view in e.NewItems) {
				var window = this.FindWindow(view);
				if ((window != null) && !window.IsActive)
					window.Activate();
			}
		}

		private void OnDockSiteWindowActivated(object sender, DockingWindowEventArgs e) {
			var view = GetView(e.Window);
			if ((view != null) && this.Region.Views.Contains(view))
				this.Region.Activate(view);
		}

		private void OnDockSiteWindowDeactivated(object sender, DockingWindowEventArgs e) {
			var view = GetView(e.Window);
			if (view != null)
				this.Region.Deactivate(view);
		}

		private void OnDockSiteWindowOpening(object sender, DockingWindowEventArgs e) {
			var window = e.Window;
			var view = GetView(window);
			if ((view == null) || !this.Region.Views.Contains(view) || !this.initializedWindows.Add(window))
				return;
			var initializer = DockSiteRegionAdapter.GetDockingWindowInitializer(view);
			if (initializer != null)
				initializer.Initialize(window, view);
		}

		private void OnDockSiteWindowOpened(object sender, DockingWindowEventArgs e) {
			var window = e.Window;
			var view = GetView(window);
			if ((view == null) || !this.Region.Views.Contains(view) || !this.openedWindows.Add(window))
				return;
			var initializer = DockSiteRegionAdapter.GetDockingWindowInitializer(view);
			if (initializer != null)
				initializer.Open(window, view);
		}

		private void OnDockSiteWindowsClosed(object sender, DockingWindowsEventArgs e) {
			foreach (var window in e.Windows) {
				this.openedWindows.Remove(window);
				var view = GetView(window);
				if ((view != null) && this.Region.Views.Contains(view))
					this.Region.Remove(view);
			}
		}
	}
}
