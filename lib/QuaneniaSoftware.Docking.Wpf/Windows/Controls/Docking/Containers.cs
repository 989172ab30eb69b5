// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking {
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Docking.Primitives;

	/// <summary>
	/// A container that holds tool windows as tabs.
	/// </summary>
	public class ToolWindowContainer : DockingWindowContainerBase {}

	/// <summary>
	/// A container that holds documents as tabs in a <see cref="TabbedMdiHost"/>.
	/// </summary>
	public class TabbedMdiContainer : DockingWindowContainerBase {}

	/// <summary>
	/// A layout element that splits its children, one after another in its orientation.
	/// </summary>
	[System.Windows.Markup.ContentProperty(nameof(Children))]
	public class SplitContainer : DockingLayoutItemsControl {

		/// <summary>Gets the child layout elements (the designer edits them under this name).</summary>
		public System.Collections.IList Children => this.Items;

		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(SplitContainer), new FrameworkPropertyMetadata(Orientation.Horizontal));

		public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
	}

	/// <summary>
	/// The area of a dock site that holds its MDI host or custom content.
	/// </summary>
	public class Workspace : ContentControl {

		/// <summary>Gets the dock site above the workspace, if any.</summary>
		public DockSite DockSite => DockSite.FindDockSite(this);

		protected override void OnContentChanged(object oldContent, object newContent) {
			base.OnContentChanged(oldContent, newContent);
			if (newContent is DependencyObject element)
				this.DockSite?.RegisterTree(element);
		}

		/// <summary>Replaces the MDI host with a <see cref="StandardMdiHost"/> that shows the same documents.</summary>
		public void SwitchToStandardMdi() {
			if (!(this.Content is StandardMdiHost))
				this.SwitchTo(new StandardMdiHost());
		}

		/// <summary>Replaces the MDI host with a <see cref="TabbedMdiHost"/> that shows the same documents.</summary>
		public void SwitchToTabbedMdi() {
			if (!(this.Content is TabbedMdiHost))
				this.SwitchTo(new TabbedMdiHost());
		}

		private void SwitchTo(MdiHostBase newHost) {
			var oldHost = this.Content as MdiHostBase;
			var documents = (oldHost != null ? oldHost.GetDocuments() : new DockingWindow[0]);
			var primary = oldHost?.PrimaryWindow;
			foreach (var document in documents)
				DockSite.Detach(document);
			this.Content = newHost;
			foreach (var document in documents)
				newHost.AddDocument(document);
			if ((primary != null) && documents.Contains(primary))
				newHost.PrimaryWindow = primary;
		}
	}

	/// <summary>
	/// An MDI host that shows documents as tabs in one or more <see cref="TabbedMdiContainer"/> elements.
	/// </summary>
	public class TabbedMdiHost : MdiHostBase {

		public static readonly DependencyProperty IsImageOnTabProperty = DependencyProperty.Register(nameof(IsImageOnTab), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty IsCloseButtonOnTabProperty = DependencyProperty.Register(nameof(IsCloseButtonOnTab), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty CanDocumentsCloseOnMiddleClickProperty = DependencyProperty.Register(nameof(CanDocumentsCloseOnMiddleClick), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty TabOverflowBehaviorProperty = DependencyProperty.Register(nameof(TabOverflowBehavior), typeof(TabOverflowBehavior), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(TabOverflowBehavior.Menu));
		public static readonly DependencyProperty TabPlacementProperty = DependencyProperty.Register(nameof(TabPlacement), typeof(Dock), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(Dock.Top));
		public static readonly DependencyProperty CanDocumentsAttachProperty = DependencyProperty.Register(nameof(CanDocumentsAttach), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty CanDocumentsDockLeftProperty = DependencyProperty.Register(nameof(CanDocumentsDockLeft), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty CanDocumentsDockTopProperty = DependencyProperty.Register(nameof(CanDocumentsDockTop), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty CanDocumentsDockRightProperty = DependencyProperty.Register(nameof(CanDocumentsDockRight), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty CanDocumentsDockBottomProperty = DependencyProperty.Register(nameof(CanDocumentsDockBottom), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty CanDocumentsDragProperty = DependencyProperty.Register(nameof(CanDocumentsDrag), typeof(bool), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(true));

		/// <summary>Occurs when the primary window has changed.</summary>
		public static new readonly RoutedEvent PrimaryWindowChangedEvent = MdiHostBase.PrimaryWindowChangedEvent;

		public bool IsImageOnTab { get => (bool)GetValue(IsImageOnTabProperty); set => SetValue(IsImageOnTabProperty, value); }
		public bool IsCloseButtonOnTab { get => (bool)GetValue(IsCloseButtonOnTabProperty); set => SetValue(IsCloseButtonOnTabProperty, value); }
		public bool CanDocumentsCloseOnMiddleClick { get => (bool)GetValue(CanDocumentsCloseOnMiddleClickProperty); set => SetValue(CanDocumentsCloseOnMiddleClickProperty, value); }
		public TabOverflowBehavior TabOverflowBehavior { get => (TabOverflowBehavior)GetValue(TabOverflowBehaviorProperty); set => SetValue(TabOverflowBehaviorProperty, value); }
		public Dock TabPlacement { get => (Dock)GetValue(TabPlacementProperty); set => SetValue(TabPlacementProperty, value); }
		public bool CanDocumentsAttach { get => (bool)GetValue(CanDocumentsAttachProperty); set => SetValue(CanDocumentsAttachProperty, value); }
		public bool CanDocumentsDockLeft { get => (bool)GetValue(CanDocumentsDockLeftProperty); set => SetValue(CanDocumentsDockLeftProperty, value); }
		public bool CanDocumentsDockTop { get => (bool)GetValue(CanDocumentsDockTopProperty); set => SetValue(CanDocumentsDockTopProperty, value); }
		public bool CanDocumentsDockRight { get => (bool)GetValue(CanDocumentsDockRightProperty); set => SetValue(CanDocumentsDockRightProperty, value); }
		public bool CanDocumentsDockBottom { get => (bool)GetValue(CanDocumentsDockBottomProperty); set => SetValue(CanDocumentsDockBottomProperty, value); }
		public bool CanDocumentsDrag { get => (bool)GetValue(CanDocumentsDragProperty); set => SetValue(CanDocumentsDragProperty, value); }

		public override DockingWindow[] GetDocuments() {
			return this.Items.OfType<TabbedMdiContainer>().SelectMany(c => c.Windows).Concat(this.Items.OfType<DockingWindow>()).ToArray();
		}

		internal override void AddDocument(DockingWindow window) {
			var container = (this.PrimaryWindow != null ? DockSite.GetParentElement(this.PrimaryWindow) as TabbedMdiContainer : null)
				?? this.Items.OfType<TabbedMdiContainer>().FirstOrDefault();
			if (container == null) {
				container = new TabbedMdiContainer();
				this.Items.Add(container);
			}
			container.Items.Add(window);
		}

		/// <summary>Moves every document into one container.</summary>
		public override void Cascade() {
			this.Regroup(false);
		}

		/// <summary>Gives every document its own container, one above the other.</summary>
		public override void TileHorizontally() {
			this.Regroup(true);
		}

		/// <summary>Gives every document its own container, one beside the other.</summary>
		public override void TileVertically() {
			this.Regroup(true);
		}

		private void Regroup(bool onePerDocument) {
			var documents = this.GetDocuments();
			var primary = this.PrimaryWindow;
			foreach (var document in documents)
				DockSite.Detach(document);
			this.Items.Clear();
			TabbedMdiContainer container = null;
			foreach (var document in documents) {
				if ((container == null) || onePerDocument) {
					container = new TabbedMdiContainer();
					this.Items.Add(container);
				}
				container.Items.Add(document);
			}
			this.PrimaryWindow = primary;
		}
	}

	/// <summary>
	/// An MDI host that shows documents as child windows.
	/// </summary>
	public class StandardMdiHost : MdiHostBase {

		public static readonly DependencyProperty AreWindowsMaximizedProperty = DependencyProperty.Register(nameof(AreWindowsMaximized), typeof(bool), typeof(StandardMdiHost), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		public static readonly DependencyProperty IsScrollingEnabledProperty = DependencyProperty.Register(nameof(IsScrollingEnabled), typeof(bool), typeof(StandardMdiHost), new FrameworkPropertyMetadata(true));

		/// <summary>Gets or sets whether the child windows are maximized.</summary>
		public bool AreWindowsMaximized { get => (bool)GetValue(AreWindowsMaximizedProperty); set => SetValue(AreWindowsMaximizedProperty, value); }

		/// <summary>Gets or sets whether the host scrolls when child windows lie outside it.</summary>
		public bool IsScrollingEnabled { get => (bool)GetValue(IsScrollingEnabledProperty); set => SetValue(IsScrollingEnabledProperty, value); }

		public override DockingWindow[] GetDocuments() {
			return this.Items.OfType<DockingWindow>().ToArray();
		}

		internal override void AddDocument(DockingWindow window) {
			this.Items.Add(window);
		}

		/// <summary>Restores the minimized windows to a row (the stand-in only restores them).</summary>
		public void ArrangeMinimizedWindows() {
			this.AreWindowsMaximized = false;
		}

		/// <summary>Restores the windows from maximized, to be cascaded.</summary>
		public override void Cascade() {
			this.AreWindowsMaximized = false;
		}

		/// <summary>Restores the windows from maximized, to be tiled.</summary>
		public override void TileHorizontally() {
			this.AreWindowsMaximized = false;
		}

		/// <summary>Restores the windows from maximized, to be tiled.</summary>
		public override void TileVertically() {
			this.AreWindowsMaximized = false;
		}
	}
}
