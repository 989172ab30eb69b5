namespace QuaneniaSoftware.Setup {

	/// <summary>
	/// Application extension for the setup app.
	/// </summary>
	public class App : System.Windows.Application {
		
		#region Constants
		
		internal const string ResourcePrefix = "QuaneniaSoftware.Setup.Resources.";
		
		#endregion
		
		#region Private Members
		
		#region GetAssemblyFromResources
		
		/// <summary>
		/// Returns an <see cref="System.Reflection.Assembly"/> for the given assembly filename embedded as a resource.
		/// </summary>
		/// <param name="filename">The assembly filename to load.</param>
		/// <returns>
		/// The <see cref="System.Reflection.Assembly"/>, or <see langword="null" /> if it couldn't be loaded.
		/// </returns>
		private static System.Reflection.Assembly GetAssemblyFromResources(string filename) {
			try {
				using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourcePrefix + filename + ".dll")) {
					using (System.IO.BinaryReader reader = new System.IO.BinaryReader(stream)) {
						return System.Reflection.Assembly.Load(reader.ReadBytes((int)stream.Length));
					}
				}
			}
			catch {
			}
			return null;
		}
		
		#endregion
		
		#region OnCurrentDomainAssemblyResolve
		
		/// <summary>
		/// Occurs before an assembly resolution is attempted.
		/// </summary>
		/// <param name="sender">The object that triggered the event.</param>
		/// <param name="e">A <see cref="System.ResolveEventArgs"/> that contains event data.</param>
		/// <returns>
		/// The resolved assembly, or <see langword="null"/> if it couldn't be resolved.
		/// </returns>
		private System.Reflection.Assembly OnCurrentDomainAssemblyResolve(object sender, System.ResolveEventArgs e) {
			var resolvedName = e.Name;
			if (!string.IsNullOrEmpty(resolvedName)) {
				foreach (var name in ResourceAssemblyNames) {
					if ((resolvedName == name) || (resolvedName.StartsWith(name + ","))) {
						return GetAssemblyFromResources(name);
					}
				}
			}
			return null;
		}
		
		#endregion
		
		#region OnDispatcherUnhandledException
		
		/// <summary>
		/// Handles an unhandled dispatcher exception.
		/// </summary>
		/// <param name="sender">The sender that threw the exception.</param>
		/// <param name="e">Event arguments that contains information about the exception.</param>
		private void OnDispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e) {
			
			// Get the stack trace
			var stackTrace = e.Exception?.StackTrace;
			if (!string.IsNullOrEmpty(stackTrace)) {
				if (stackTrace.Length > 2000) {
					stackTrace = stackTrace.Substring(0, 2000) + "...";
				}
			}
			
			// Display message
			System.Windows.MessageBox.Show("An error occurred in the setup application:\r\n\r\n" + e.Exception?.Message + "\r\n\r\nPlease contact support@vendor.example for assistance.\r\n\r\n" + stackTrace, "Quanenia Installer Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);

		}
		
		#endregion
		
		#endregion

		#region ResourceAssemblyNames
		
		private static readonly string[] ResourceAssemblyNames = new string[] { "QuaneniaSoftware.WixSharp.Common", "WixSharp.Msi" };
		
		#endregion

		#region Constructor
		
		/// <summary>
		/// Creates a new instance of the <see cref="App"/> class.
		/// </summary>
		protected App() {
			System.AppDomain.CurrentDomain.AssemblyResolve += OnCurrentDomainAssemblyResolve;
			this.DispatcherUnhandledException += OnDispatcherUnhandledException;
		}
		
		#endregion
		
		#region OnStartup

		/// <summary>
		/// Called when this <see cref="T:System.Windows.Application"/> is started.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.StartupEventArgs"/> that contains the event data.</param>
		protected override void OnStartup(System.Windows.StartupEventArgs e) {
			base.OnStartup(e);

			var setupManager = new QuaneniaSoftware.WixSharp.SetupManager(new SetupConfiguration());
			setupManager.Start(e?.Args);
		}
		
		#endregion

		/// <summary>
		/// Application Entry Point.
		/// </summary>
		[System.STAThreadAttribute()]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.0.0")]
		public static void Main() {
			App app = new App();
			app.Run();
		}
	}
}
