using System;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.Windows.Prism.Regions {

	/// <summary>
	/// Represents a <see cref="DockingWindowInitializer" /> that is used when a <see cref="ToolWindow" /> is initialized from an associated Prism region.
	/// </summary>
	public class ToolWindowInitializer : DockingWindowInitializer {

		/// <summary>
		/// Identifies the <see cref="CanAutoHide" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty CanAutoHideProperty = System.Windows.DependencyProperty.Register(nameof(CanAutoHide), typeof(Boolean?), typeof(ToolWindowInitializer), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="CanBecomeDocument" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty CanBecomeDocumentProperty = System.Windows.DependencyProperty.Register(nameof(CanBecomeDocument), typeof(Boolean?), typeof(ToolWindowInitializer), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="IsInitiallyAutoHidden" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsInitiallyAutoHiddenProperty = System.Windows.DependencyProperty.Register(nameof(IsInitiallyAutoHidden), typeof(Boolean), typeof(DockingWindowInitializer), new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Returns a <see cref="ToolWindow" /> that is presumed to be a container of a processed item and resides in a specific dock group.
		/// </summary>
		/// <param name="dockSite">The <see cref="DockSite" />.</param>
		/// <param name="dockGroup">The dock group name.</param>
		/// <returns>A <see cref="ToolWindow" /> that is presumed to be a container of a processed item and resides in a specific dock group.</returns>
		private static ToolWindow GetToolWindow(DockSite dockSite, String dockGroup) {
			// Returns the first open tool window, in the site's ToolWindows order, that hosts an
			// item whose initializer names this dock group. Returns null for a null site or an
			// empty group name.
			if ((dockSite != null) && (!String.IsNullOrEmpty(dockGroup)))
				foreach (var toolWindow in dockSite.ToolWindows) {
					if (toolWindow.IsContainerForItem && toolWindow.IsOpen) {
						// The initializer is looked up on the window's DataContext when it has
						// one, otherwise on the window itself.
						var initializer = DockSiteRegionAdapter.GetDockingWindowInitializer(toolWindow.DataContext ?? toolWindow) as ToolWindowInitializer;
						if ((initializer != null) && (initializer.DefaultDockGroup == dockGroup))
							return toolWindow;
					}
				}

			return null;
		}

		/// <summary>
		/// Opens a specified <see cref="ToolWindow" /> object.
		/// </summary>
		/// <param name="toolWindow">The <see cref="ToolWindow" />.</param>
		private void OpenToolWindow(ToolWindow toolWindow) {
			// Placement order: first, join an open window of the same default dock group as tabbed
			// content. Next, with a DefaultDockDirection, dock beside the relative group's window,
			// or else auto-hide or dock on that side of the site. Otherwise fall back to the
			// parameterless AutoHide or Dock.
			if (toolWindow == null)
				return;

			var dockSite = toolWindow.DockSite;

			// No dock site, nothing to do
			if (dockSite == null)
				return;

			// If the default dock group is currently in use, dock with that window
			var dockGroup = this.DefaultDockGroup;
			if (!String.IsNullOrEmpty(dockGroup)) {
				var group = GetToolWindow(dockSite, dockGroup);
				// An open window can match its own group. Docking it into itself is skipped, and
				// the next rule applies.
				if ((group != null) && (group != toolWindow)) {
					toolWindow.Dock(group, Direction.Content);
					return;
				}
			}

			// Attempt to dock or auto hide where instructed
			var direction = this.DefaultDockDirection;
			if (direction != null) {
				var dockRelativeGroup = this.DefaultDockRelativeGroup;
				if (!String.IsNullOrEmpty(dockRelativeGroup)) {
					var relativeGroup = GetToolWindow(dockSite, dockRelativeGroup);
					if ((relativeGroup != null) && (relativeGroup != toolWindow)) {
						toolWindow.Dock(relativeGroup, direction.Value);
						return;
					}
				}

				// Auto-hide is used only when it is both requested and allowed by
				// CanAutoHideResolved. Otherwise the window docks on the same side.
				if ((this.IsInitiallyAutoHidden) && (toolWindow.CanAutoHideResolved))
					toolWindow.AutoHide(direction.Value);
				else
					toolWindow.Dock(dockSite, direction.Value);
				return;
			}

			// Final fallback
			if ((this.IsInitiallyAutoHidden) && (toolWindow.CanAutoHideResolved))
				toolWindow.AutoHide();
			else
				toolWindow.Dock();
		}

		/// <summary>
		/// Gets or sets whether the window can be automatically hidden.
		/// </summary>
		public Boolean? CanAutoHide {
			get { return (Boolean?)GetValue(CanAutoHideProperty); }
			set { SetValue(CanAutoHideProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the floating window can be a document.
		/// </summary>
		public Boolean? CanBecomeDocument {
			get { return (Boolean?)GetValue(CanBecomeDocumentProperty); }
			set { SetValue(CanBecomeDocumentProperty, value); }
		}

		/// <summary>
		/// Creates a new instance of the <see cref="Freezable" /> derived class.
		/// </summary>
		/// <returns>A new instance of the <see cref="Freezable" /> derived class.</returns>
		protected override Freezable CreateInstanceCore() {
			// Freezable requires each subclass to create its own type here, so clones keep the
			// tool window settings.
			return new ToolWindowInitializer();
		}

		/// <summary>
		/// Returns the <see cref="Docking.DockingWindowItemType" /> for a specified item.
		/// </summary>
		/// <param name="item">The item to check.</param>
		/// <returns>The <see cref="Docking.DockingWindowItemType" /> for a specified item.</returns>
		public override DockingWindowItemType GetDockingWindowItemType(Object item) {
			// Every item handled by this initializer is shown as a tool window, whatever its type.
			return DockingWindowItemType.ToolWindow;
		}

		/// <summary>
		/// Initializes the <see cref="DockingWindow" /> for a specified item.
		/// </summary>
		/// <param name="dockingWindow">The docking window to initialize.</param>
		/// <param name="item">The item to initialize with.</param>
		public override void Initialize(DockingWindow dockingWindow, Object item) {
			base.Initialize(dockingWindow, item);

			var toolWindow = dockingWindow as ToolWindow;
			if (toolWindow != null) {
				// Only tool windows have these properties to bind. Other docking windows get only
				// the base initialization.
				this.BindProperty(CanAutoHideProperty, toolWindow, ToolWindow.CanAutoHideProperty);
				this.BindProperty(CanBecomeDocumentProperty, toolWindow, ToolWindow.CanBecomeDocumentProperty);
			}
		}

		/// <summary>
		/// Gets or sets whether the window is initially auto hidden.
		/// </summary>
		public Boolean IsInitiallyAutoHidden {
			get { return (Boolean)GetValue(IsInitiallyAutoHiddenProperty); }
			set { SetValue(IsInitiallyAutoHiddenProperty, value); }
		}

		/// <summary>
		/// Opens a specified <see cref="DockingWindow" /> object.
		/// </summary>
		/// <param name="dockingWindow">The <see cref="DockingWindow" />.</param>
		/// <param name="item">The data item for the window being opened.</param>
		public override void Open(DockingWindow dockingWindow, Object item) {
			var toolWindow = dockingWindow as ToolWindow;
			// Windows that are not tool windows keep the base placement.
			if (toolWindow != null)
				this.OpenToolWindow(toolWindow);
			else
				base.Open(dockingWindow, item);
		}
	}
}
