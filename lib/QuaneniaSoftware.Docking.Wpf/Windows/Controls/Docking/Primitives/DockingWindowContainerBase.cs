// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {
	using System.Collections.Specialized;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// The base of the layout elements that hold docking windows or other layout elements; a window or
	/// element added to one is registered with the dock site above it.
	/// </summary>
	public abstract class DockingLayoutItemsControl : ItemsControl {

		/// <summary>Gets the dock site above this element, if any.</summary>
		public DockSite DockSite => DockSite.FindDockSite(this);

		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e) {
			base.OnItemsChanged(e);
			if (e.NewItems != null) {
				var site = this.DockSite;
				if (site != null) {
					foreach (var item in e.NewItems.OfType<DependencyObject>())
						site.RegisterTree(item);
				}
			}
		}
	}

	/// <summary>
	/// The base of the containers that hold docking windows as tabs.
	/// </summary>
	public abstract class DockingWindowContainerBase : DockingLayoutItemsControl {

		/// <summary>Gets the docking windows in the container.</summary>
		internal DockingWindow[] Windows => this.Items.OfType<DockingWindow>().ToArray();
	}

	/// <summary>
	/// The base of the hosts that show documents in a workspace.
	/// </summary>
	public abstract class MdiHostBase : DockingLayoutItemsControl {

		public static readonly DependencyProperty PrimaryWindowProperty = DependencyProperty.Register(nameof(PrimaryWindow), typeof(DockingWindow), typeof(MdiHostBase), new FrameworkPropertyMetadata(null, OnPrimaryWindowPropertyValueChanged));

		/// <summary>Occurs when <see cref="PrimaryWindow"/> has changed.</summary>
		public static readonly RoutedEvent PrimaryWindowChangedEvent = EventManager.RegisterRoutedEvent("PrimaryWindowChanged", RoutingStrategy.Bubble, typeof(System.EventHandler<DockingWindowPropertyChangedRoutedEventArgs>), typeof(MdiHostBase));

		private static void OnPrimaryWindowPropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var host = (MdiHostBase)d;
			host.RaiseEvent(new DockingWindowPropertyChangedRoutedEventArgs(PrimaryWindowChangedEvent, (DockingWindow)e.OldValue, (DockingWindow)e.NewValue));
		}

		/// <summary>Gets or sets the primary (last activated) document of the host.</summary>
		public DockingWindow PrimaryWindow { get => (DockingWindow)GetValue(PrimaryWindowProperty); set => SetValue(PrimaryWindowProperty, value); }

		/// <summary>Occurs when <see cref="PrimaryWindow"/> has changed.</summary>
		public event System.EventHandler<DockingWindowPropertyChangedRoutedEventArgs> PrimaryWindowChanged {
			add { this.AddHandler(PrimaryWindowChangedEvent, value); }
			remove { this.RemoveHandler(PrimaryWindowChangedEvent, value); }
		}

		/// <summary>Gets the open documents that the host shows.</summary>
		public abstract DockingWindow[] GetDocuments();

		/// <summary>Adds the document to the host.</summary>
		internal abstract void AddDocument(DockingWindow window);

		/// <summary>Arranges the documents over each other.</summary>
		public abstract void Cascade();

		/// <summary>Arranges the documents side by side from top to bottom.</summary>
		public abstract void TileHorizontally();

		/// <summary>Arranges the documents side by side from left to right.</summary>
		public abstract void TileVertically();
	}
}
