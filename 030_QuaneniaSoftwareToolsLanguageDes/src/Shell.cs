namespace QuaneniaSoftware.Tools.LanguageDesigner {
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.Bars;
	using QuaneniaSoftware.Windows.Themes;
	using Microsoft.Practices.Unity;
	using Prism.Events;

	/// <summary>
	/// Represents the main <see cref="Window"/> for the application's shell.
	/// </summary>
	public partial class Shell : RibbonWindow {

		private readonly AppSettings appSettings;
		private readonly IUnityContainer container;
		private readonly IEventAggregator eventAggregator;

		/// <summary>
		/// Initializes a new instance of the <see cref="Shell"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/>.</param>
		/// <param name="appSettings">The <see cref="AppSettings"/>.</param>
		/// <param name="eventAggregator">The <see cref="IEventAggregator"/>.</param>
		public Shell(IUnityContainer container, AppSettings appSettings, IEventAggregator eventAggregator) {
			this.container = container ?? throw new ArgumentNullException(nameof(container));
			this.appSettings = appSettings ?? throw new ArgumentNullException(nameof(appSettings));
			this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));

			WindowChrome windowChrome = WindowChrome.GetChrome(this);
			if (windowChrome != null) windowChrome.HasIcon = false;

			// Manually apply some settings
			Rect mainWindowBounds = appSettings.MainWindowBounds;
			// Sizes below the minimum are raised to it, e.g. a saved 120x90 opens as 200x150, so
			// the window is never restored too small to use.
			this.Width = Math.Max(200, mainWindowBounds.Width);
			this.Height = Math.Max(150, mainWindowBounds.Height);
			// Only the saved width and height are used; the saved Left and Top are not applied, so
			// the window opens centered on every start.
			this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
			this.WindowState = appSettings.MainWindowState;
			// Only these three theme names are applied; any other stored name leaves the current
			// theme unchanged.
			switch (appSettings.ThemeName) {
				case "Dark":
				case "OfficeColorfulOrange":
				case "OfficeWhiteOrange":
					ThemeManager.CurrentTheme = appSettings.ThemeName;
					break;
			}

			this.InitializeComponent();

			this.InitializeInputBindings();
		}

		/// <summary>
		/// Initializes the input bindings.
		/// </summary>
		private void InitializeInputBindings() {
			this.InputBindings.Add(new KeyBinding(Commands.DebuggerShowNext, new KeyGesture(Key.Multiply, ModifierKeys.Alt)));
			this.InputBindings.Add(new KeyBinding(Commands.DebuggerStart, new KeyGesture(Key.F5)));
			this.InputBindings.Add(new KeyBinding(Commands.DebuggerStop, new KeyGesture(Key.F5, ModifierKeys.Shift)));
			this.InputBindings.Add(new KeyBinding(Commands.DebuggerStepInto, new KeyGesture(Key.F11)));
			this.InputBindings.Add(new KeyBinding(Commands.DebuggerStepOver, new KeyGesture(Key.F10)));
			this.InputBindings.Add(new KeyBinding(Commands.DebuggerStepOut, new KeyGesture(Key.F11, ModifierKeys.Shift)));
			this.InputBindings.Add(new KeyBinding(Commands.DebuggerToggleBreakpoint, new KeyGesture(Key.F9)));
		}

		/// <summary>
		/// Raises the <see cref="Window.Closing"/> event.
		/// </summary>
		/// <param name="e">A <see cref="CancelEventArgs"/> that contains the event data.</param>
		protected override void OnClosing(CancelEventArgs e) {
			base.OnClosing(e);

			// Subscribers get the same CancelEventArgs, so any of them can set Cancel and keep the
			// window open.
			if (!e.Cancel) {
				// Allow other views to cancel the closing
				this.eventAggregator.GetEvent<AppShutdownRequestedEvent>().Publish(e);

				// Shutdown
				if (!e.Cancel) {

					// The shutdown event and the save run only once no one has cancelled, so a
					// cancelled close saves nothing.
					this.eventAggregator.GetEvent<AppShutdownEvent>().Publish(null);
					this.appSettings.Save();
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="Window.LocationChanged"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnLocationChanged(EventArgs e) {
			base.OnLocationChanged(e);
			// Bounds are recorded only in the Normal state, so the maximized or minimized size
			// never replaces the size the window restores to.
			if (this.WindowState == WindowState.Normal) this.appSettings.MainWindowBounds = new Rect(this.Left, this.Top, this.Width, this.Height);
		}

		/// <summary>
		/// Invoked just before the <see cref="UIElement.PreviewKeyUp"/> event is raised.
		/// </summary>
		/// <param name="e">The <see cref="KeyEventArgs"/> that contains the event data. The event data reports that a key was released.</param>
		protected override void OnPreviewKeyUp(KeyEventArgs e) {
			// Releasing F10 alone is a system key that would move focus to the window menu;
			// handling it keeps F10 free for the step-over binding.
			if ((Keyboard.Modifiers == ModifierKeys.None) && (e.SystemKey == Key.F10)) e.Handled = true;
			base.OnPreviewKeyUp(e);
		}

		/// <summary>
		/// Invoked when an unhandled <see cref="FrameworkElement.SizeChanged"/> event reaches an element in its route that is derived from this class. Implement this method to add class handling for this event.
		/// </summary>
		/// <param name="sizeInfo">Details of the old and new size involved in the change.</param>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo) {
			base.OnRenderSizeChanged(sizeInfo);
			if (this.WindowState == WindowState.Normal) this.appSettings.MainWindowBounds = new Rect(this.Left, this.Top, this.Width, this.Height);
		}

		/// <summary>
		/// Raises the <see cref="Window.StateChanged"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs "/> that contains the event data.</param>
		protected override void OnStateChanged(EventArgs e) {
			base.OnStateChanged(e);
			// Minimized is never stored, so the next run never starts minimized.
			switch (this.WindowState) {
				case WindowState.Maximized:
				case WindowState.Normal:
					this.appSettings.MainWindowState = this.WindowState;
					break;
			}
		}
	}
}
