using System;
using System.Windows;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.LanguageSelection;
using QuaneniaSoftware.Properties;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.DocumentManagement;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Stores application settings.
	/// </summary>
	public class AppSettings {

		/// <summary>
		/// Initializes a new instance of the <see cref="AppSettings"/> class.
		/// </summary>
		public AppSettings() {
			// The recent list shows at most nine filtered projects.
			var recentProjectManager = new RecentDocumentManager() {
				MaxFilteredDocumentCount = 9,
			};
			// The setting is empty until recent projects have been saved once, so deserializing is
			// skipped and the manager starts with an empty list.
			var deserializeData = Settings.Default.RecentProjects;
			if (!String.IsNullOrEmpty(deserializeData))
				recentProjectManager.Deserialize(deserializeData);
			this.RecentProjectManager = recentProjectManager;
		}

		/// <summary>
		/// Gets the output language used for generation purposes.
		/// </summary>
		/// <value>The output language used for generation purposes.</value>
		internal IOutputLanguage OutputLanguage {
			get {
				// LanguageProject must be set before this is read. Only the VB key selects VB; any
				// other key, null included, falls back to C#.
				switch (this.LanguageProject.OutputLanguageKey) {
					case OutputLanguages.VBLanguageKey:
						return OutputLanguages.VB;
					
					default:
						return OutputLanguages.CSharp;
				}
			}
		}

		/// <summary>
		/// Gets or sets the generation output language key.
		/// </summary>
		/// <value>The generation output language key.</value>
		public string GenerationOutputLanguageKey {
			// Setters change Settings.Default in memory only; values reach disk when Save is
			// called.
			get { return Settings.Default.OutputLanguageKey; }
			set { Settings.Default.OutputLanguageKey = value; }
		}

		/// <summary>
		/// Gets or sets the language project.
		/// </summary>
		/// <value>The language project.</value>
		public LanguageProject LanguageProject {
			// Unlike the other members, the project is held only in memory and is not written to
			// user settings.
			get; set;
		}

		/// <summary>
		/// Gets or sets the name of the last project file.
		/// </summary>
		/// <value>The name of the last project file.</value>
		public string LastProjectFileName {
			get { return Settings.Default.LastProject; }
			set { Settings.Default.LastProject = value; }
		}

		/// <summary>
		/// Gets or sets the bounds for the main window.
		/// </summary>
		/// <value>The bounds for the main window.</value>
		public Rect MainWindowBounds {
			get { return Settings.Default.MainWindowBounds; }
			set { Settings.Default.MainWindowBounds = value; }
		}

		/// <summary>
		/// Gets or sets the state of the main window.
		/// </summary>
		/// <value>The state of the main window.</value>
		public WindowState MainWindowState {
			get { return Settings.Default.MainWindowState; }
			set { Settings.Default.MainWindowState = value; }
		}
		
		/// <summary>
		/// Gets the recent project manager.
		/// </summary>
		/// <value>The recent project manager.</value>
		public RecentDocumentManager RecentProjectManager {
			get;
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to reopen the last project automatically on application startup.
		/// </summary>
		/// <value>A value indicating whether to reopen the last project automatically on application startup.</value>
		public bool ReopenLastProjectOnStartup {
			get { return Settings.Default.ReopenLastProjectOnStartup; }
			set { Settings.Default.ReopenLastProjectOnStartup = value; }
		}

		/// <summary>
		/// Gets or sets the ribbon layout.
		/// </summary>
		/// <value>The ribbon layout.</value>
		public string RibbonLayout {
			get { return Settings.Default.RibbonLayout; }
			set { Settings.Default.RibbonLayout = value; }
		}

		/// <summary>
		/// Saves user settings.
		/// </summary>
		public void Save() {
			// The recent list is not bound to a setting, so it has to be serialized into
			// RecentProjects before saving, or changes to it are lost.
			Settings.Default.RecentProjects = this.RecentProjectManager.Serialize();
			Settings.Default.Save();
		}

		/// <summary>
		/// Gets or sets the name of the theme.
		/// </summary>
		/// <value>The name of the theme.</value>
		public string ThemeName {
			get { return Settings.Default.Theme; }
			set { Settings.Default.Theme = value; }
		}
	}
}
