// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// The base of document and tool windows: a content control that a <see cref="DockSite"/> opens,
	/// closes, activates and keeps in its lists.
	/// </summary>
	public class DockingWindow : ContentControl {

		private DockSite dockSite;
		private bool isUpdating;

		#region Dependency properties

		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(DockingWindow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(string), typeof(DockingWindow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(DockingWindow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ContextImageSourceProperty = DependencyProperty.Register(nameof(ContextImageSource), typeof(ImageSource), typeof(DockingWindow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty TabTintColorProperty = DependencyProperty.Register(nameof(TabTintColor), typeof(Color), typeof(DockingWindow), new FrameworkPropertyMetadata(Colors.Transparent));
		public static readonly DependencyProperty SerializationIdProperty = DependencyProperty.Register(nameof(SerializationId), typeof(string), typeof(DockingWindow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty TabbedMdiLayoutKindProperty = DependencyProperty.Register(nameof(TabbedMdiLayoutKind), typeof(TabLayoutKind), typeof(DockingWindow), new FrameworkPropertyMetadata(TabLayoutKind.Normal));

		public static readonly DependencyProperty CanAttachProperty = RegisterNullableBoolean(nameof(CanAttach));
		public static readonly DependencyProperty CanCloseProperty = RegisterNullableBoolean(nameof(CanClose));
		public static readonly DependencyProperty CanDockBottomProperty = RegisterNullableBoolean(nameof(CanDockBottom));
		public static readonly DependencyProperty CanDockLeftProperty = RegisterNullableBoolean(nameof(CanDockLeft));
		public static readonly DependencyProperty CanDockRightProperty = RegisterNullableBoolean(nameof(CanDockRight));
		public static readonly DependencyProperty CanDockTopProperty = RegisterNullableBoolean(nameof(CanDockTop));
		public static readonly DependencyProperty CanDragProperty = RegisterNullableBoolean(nameof(CanDrag));
		public static readonly DependencyProperty CanMaximizeProperty = RegisterNullableBoolean(nameof(CanMaximize));
		public static readonly DependencyProperty CanRaftProperty = RegisterNullableBoolean(nameof(CanRaft));
		public static readonly DependencyProperty CanStandardMdiMaximizeProperty = RegisterNullableBoolean(nameof(CanStandardMdiMaximize));
		public static readonly DependencyProperty CanStandardMdiMinimizeProperty = RegisterNullableBoolean(nameof(CanStandardMdiMinimize));
		public static readonly DependencyProperty HasOptionsProperty = RegisterNullableBoolean(nameof(HasOptions));
		public static readonly DependencyProperty HasTitleBarProperty = RegisterNullableBoolean(nameof(HasTitleBar));

		public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(DockingWindow), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsOpenPropertyValueChanged));
		public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(DockingWindow), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsActivePropertyValueChanged));
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(DockingWindow), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		public static readonly DependencyProperty StateProperty = DependencyProperty.Register(nameof(State), typeof(DockingWindowState), typeof(DockingWindow), new FrameworkPropertyMetadata(DockingWindowState.Docked, OnStatePropertyValueChanged));

		private static DependencyProperty RegisterNullableBoolean(string name) {
			return DependencyProperty.Register(name, typeof(bool?), typeof(DockingWindow), new FrameworkPropertyMetadata(null));
		}

		private static void OnIsOpenPropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var window = (DockingWindow)d;
			if (window.isUpdating)
				return;
			if ((bool)e.NewValue)
				window.Open();
			else
				window.Close();
		}

		private static void OnIsActivePropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var window = (DockingWindow)d;
			if ((!window.isUpdating) && ((bool)e.NewValue))
				window.Activate();
		}

		private static void OnStatePropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var window = (DockingWindow)d;
			if (window.dockSite != null)
				window.dockSite.RaiseWindowStateChanged(window, (DockingWindowState)e.OldValue, (DockingWindowState)e.NewValue);
		}

		#endregion

		#region Properties

		public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
		public string Description { get => (string)GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
		public ImageSource ImageSource { get => (ImageSource)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }
		public ImageSource ContextImageSource { get => (ImageSource)GetValue(ContextImageSourceProperty); set => SetValue(ContextImageSourceProperty, value); }
		public Color TabTintColor { get => (Color)GetValue(TabTintColorProperty); set => SetValue(TabTintColorProperty, value); }
		public string SerializationId { get => (string)GetValue(SerializationIdProperty); set => SetValue(SerializationIdProperty, value); }
		public TabLayoutKind TabbedMdiLayoutKind { get => (TabLayoutKind)GetValue(TabbedMdiLayoutKindProperty); set => SetValue(TabbedMdiLayoutKindProperty, value); }

		public bool? CanAttach { get => (bool?)GetValue(CanAttachProperty); set => SetValue(CanAttachProperty, value); }
		public bool? CanClose { get => (bool?)GetValue(CanCloseProperty); set => SetValue(CanCloseProperty, value); }
		public bool? CanDockBottom { get => (bool?)GetValue(CanDockBottomProperty); set => SetValue(CanDockBottomProperty, value); }
		public bool? CanDockLeft { get => (bool?)GetValue(CanDockLeftProperty); set => SetValue(CanDockLeftProperty, value); }
		public bool? CanDockRight { get => (bool?)GetValue(CanDockRightProperty); set => SetValue(CanDockRightProperty, value); }
		public bool? CanDockTop { get => (bool?)GetValue(CanDockTopProperty); set => SetValue(CanDockTopProperty, value); }
		public bool? CanDrag { get => (bool?)GetValue(CanDragProperty); set => SetValue(CanDragProperty, value); }
		public bool? CanMaximize { get => (bool?)GetValue(CanMaximizeProperty); set => SetValue(CanMaximizeProperty, value); }
		public bool? CanRaft { get => (bool?)GetValue(CanRaftProperty); set => SetValue(CanRaftProperty, value); }
		public bool? CanStandardMdiMaximize { get => (bool?)GetValue(CanStandardMdiMaximizeProperty); set => SetValue(CanStandardMdiMaximizeProperty, value); }
		public bool? CanStandardMdiMinimize { get => (bool?)GetValue(CanStandardMdiMinimizeProperty); set => SetValue(CanStandardMdiMinimizeProperty, value); }
		public bool? HasOptions { get => (bool?)GetValue(HasOptionsProperty); set => SetValue(HasOptionsProperty, value); }
		public bool? HasTitleBar { get => (bool?)GetValue(HasTitleBarProperty); set => SetValue(HasTitleBarProperty, value); }

		/// <summary>Gets whether the window may be closed: <see cref="CanClose"/>, or <c>true</c> when it is not set.</summary>
		public bool CanCloseResolved => this.CanClose ?? true;

		/// <summary>Gets or sets whether the window is open in its dock site.</summary>
		public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }

		/// <summary>Gets or sets whether the window is the active window of its dock site.</summary>
		public bool IsActive { get => (bool)GetValue(IsActiveProperty); set => SetValue(IsActiveProperty, value); }

		/// <summary>Gets or sets whether the window is the selected one in its container.</summary>
		public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }

		/// <summary>Gets or sets the state of the window.</summary>
		public DockingWindowState State { get => (DockingWindowState)GetValue(StateProperty); set => SetValue(StateProperty, value); }

		/// <summary>Gets the dock site with which the window is registered.</summary>
		public DockSite DockSite => this.dockSite;

		/// <summary>Gets whether the window was made by its dock site for an item of an items source.</summary>
		public bool IsContainerForItem { get; internal set; }

		/// <summary>Gets the item for which the dock site made this window, if any.</summary>
		internal object Item { get; set; }

		/// <summary>Gets whether the window has been destroyed.</summary>
		internal bool IsDestroyed { get; private set; }

		/// <summary>Gets whether a tab or a parent container hosts the window as a document.</summary>
		internal virtual bool IsDocumentLike => false;

		#endregion

		#region Methods

		internal void AttachToDockSite(DockSite site) {
			this.dockSite = site;
		}

		/// <summary>Sets a dependency property without running its change logic again.</summary>
		internal void SetQuietly(DependencyProperty property, object value) {
			var wasUpdating = this.isUpdating;
			this.isUpdating = true;
			try {
				this.SetCurrentValue(property, value);
			}
			finally {
				this.isUpdating = wasUpdating;
			}
		}

		/// <summary>Opens the window, if it is not open, and makes it the active window of its dock site.</summary>
		public void Activate() {
			if (this.IsDestroyed)
				return;
			if (!this.IsOpen) {
				this.Open();
				if (!this.IsOpen)
					return;
			}
			if (this.dockSite != null)
				this.dockSite.ActivateWindow(this);
			else {
				this.SetQuietly(IsActiveProperty, true);
				this.SetQuietly(IsSelectedProperty, true);
			}
		}

		/// <summary>Activates the window; when <paramref name="focus"/> is set, the window then takes keyboard focus.</summary>
		public void Activate(bool focus) {
			this.Activate();
			if (focus && this.IsActive)
				this.Focus();
		}

		/// <summary>Closes the window; handlers of the dock site's <c>WindowClosing</c> event may cancel.</summary>
		public void Close() {
			if (this.dockSite != null)
				this.dockSite.CloseWindow(this, false);
			else
				this.SetQuietly(IsOpenProperty, false);
		}

		/// <summary>Closes the window and removes it from its dock site for good.</summary>
		public void Destroy() {
			if (this.IsDestroyed)
				return;
			if (this.dockSite != null) {
				if (this.IsOpen) {
					this.dockSite.CloseWindow(this, false);
					if (this.IsOpen)
						return;
				}
				this.dockSite.Unregister(this);
			}
			this.IsDestroyed = true;
		}

		/// <summary>Opens the window in its dock site; handlers of the <c>WindowOpening</c> event may cancel.</summary>
		public void Open() {
			if (this.IsDestroyed)
				return;
			if (this.dockSite != null)
				this.dockSite.OpenWindow(this);
			else
				this.SetQuietly(IsOpenProperty, true);
		}

		#endregion
	}
}
