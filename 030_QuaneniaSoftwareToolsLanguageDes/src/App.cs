using System;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.LanguageSelection;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Themes;
using System.Windows;
using System.Windows.Threading;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Interaction logic for App.xaml 
	/// </summary>
	public partial class App : Application {

		/// <summary>
		/// Initializes a new instance of the <see cref="App"/> class.
		/// </summary>
		public App() {
			// Subscribed in the constructor, before startup runs, so failures in OnStartup and the
			// bootstrapper are also reported.
			this.DispatcherUnhandledException += this.OnAppDispatcherUnhandledException;
			this.InitializeComponent();
		}

		/// <summary>
		/// Called when an unhandled exception bubbles up.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">A <see cref="DispatcherUnhandledExceptionEventArgs"/> containing event data.</param>
		private void OnAppDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e) {
			Exception unhandledException = e.Exception;
			// The innermost exception is reported, because the outer ones are usually wrappers
			// whose message hides the cause.
			while (unhandledException.InnerException != null)
				unhandledException = unhandledException.InnerException;

			// Display an error message and shut down
			ThemedMessageBox.Show(
				String.Format("An unhandled exception occurred:\r\n{0}\r\n\r\n{1}", unhandledException.Message, unhandledException.StackTrace),
				"Language Designer",
				MessageBoxButton.OK,
				MessageBoxImage.Error);

			// Shutdown ends with exit code -1. Marking the exception handled stops the default WPF
			// crash handling from running as well.
			this.Shutdown(-1);
			e.Handled = true;
		}

		/// <summary>
		/// Raises the <see cref="Application.Startup"/> event.
		/// </summary>
		/// <param name="e">A <see cref="StartupEventArgs"/> that contains the event data.</param>
		protected override void OnStartup(StartupEventArgs e) {
			
			ImageProvider.Default.ChromaticAdaptationMode = ImageChromaticAdaptationMode.DarkThemes;

			// Configure theme
			ThemeManager.BeginUpdate();
			// The update block applies both theme settings in one pass, and finally ends it even
			// if a setting throws. The saved ThemeName setting is not read here.
			try {
				ThemeManager.AreNativeThemesEnabled = true;
				ThemeManager.CurrentTheme = "OfficeColorfulOrange";
			}
			finally { ThemeManager.EndUpdate(); }

			// Setup our custom classification type to brush provider
			new DisplayItemClassificationTypeProvider().RegisterAll();

			// Create an AmbientParseRequestDispatcherProvider, and use a ThreadedParseRequestDispatcher instance
			AmbientParseRequestDispatcherProvider.Dispatcher = new QuaneniaSoftware.Text.Parsing.Implementation.ThreadedParseRequestDispatcher();

			// The classification provider and parse dispatcher are set up before the bootstrapper
			// runs, so the shell and editors it creates find them in place.
			base.OnStartup(e);

			new Bootstrapper().Run();
		}
	}
}
