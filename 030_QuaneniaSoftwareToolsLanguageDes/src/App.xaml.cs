using System;
using System.Windows;
using System.Windows.Threading;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Parsing.Implementation;
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

    /// <summary>
    /// Represents the application.
    /// </summary>
    public partial class App: Application {

        /// <summary>
        /// Initializes a new instance of the <see cref="App"/> class.
        /// </summary>
        public App() {
            // Subscribed first so that exceptions from startup work dispatched on the UI thread
            // reach this handler.
            this.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(this.OnAppDispatcherUnhandledException);
            this.InitializeComponent();
        }

        private void OnAppDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e) {
            var ex = e.Exception;
            // Report the innermost exception, since wrapping exceptions hide the actual cause.
            while (ex.InnerException != null)
                ex = ex.InnerException;

            MessageBox.Show(string.Format("An unhandled exception occurred:\r\n{0}\r\n\r\n{1}", ex.Message, ex.StackTrace), "Language Designer", MessageBoxButton.OK, MessageBoxImage.Error);
            // Exit with code -1 after the message. Marking the exception handled prevents the
            // default crash.
            this.Shutdown(-1);
            e.Handled = true;
        }
        /// <summary>
        /// Raises the StartUp event.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e) {
            // Change to a different theme
			ThemeManager.BeginUpdate();
			try {
				ThemesOfficeThemeCatalog.Register();
				ThemeManager.AreNativeThemesEnabled = true;
				ThemeManager.CurrentTheme = "MetroLightOrange";
			}
			finally {
				// In finally so theme updates never stay suspended if registration throws.
				ThemeManager.EndUpdate();
			}

            // Use a threaded parse request dispatcher to ensure UI remains flexible
            AmbientParseRequestDispatcherProvider.Dispatcher = new ThreadedParseRequestDispatcher();

            base.OnStartup(e);

			new Bootstrapper().Run();
		}
    }
}
