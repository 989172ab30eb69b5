using QuaneniaSoftware.Properties;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Windows.DocumentManagement;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	
	/// <summary>
	/// Represent application settings.
	/// </summary>
	/// <remarks>This class is registered as a singleton instance within the Unity container for dependency injection.</remarks>
	public class AppSettings {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="AppSettings"/> class.
		/// </summary>
		public AppSettings() {
			// Create the recent project manager
			this.RecentProjectManager = new RecentDocumentManager {
				MaxFilteredDocumentCount = 9
			};
			
			// Load the recent project list
			string serializedString = Settings.Default.RecentProjects;
			// An empty setting means no saved list, so Deserialize is skipped and the manager
			// starts empty. The manager is capped to nine filtered entries.
			if (!string.IsNullOrEmpty(serializedString)) 
				this.RecentProjectManager.Deserialize(serializedString);
		}
		
		/// <summary>
		/// Gets the <see cref="LanguageProject"/>.
		/// </summary>
		public LanguageProject LanguageProject { get; set; }
		
		/// <summary>
		/// Gets the active <see cref="IOutputLanguage"/>.
		/// </summary>
		internal IOutputLanguage OutputLanguage {
			get {
				// LanguageProject must be set before this is read. The key comes from the project,
				// not from the user setting. Anything but exactly "VB", including null, gives C#.
				string outputLanguageKey = this.LanguageProject.OutputLanguageKey;
				if (outputLanguageKey == "VB")
					return OutputLanguages.VB;
				return OutputLanguages.CSharp;
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="RecentDocumentManager"/> used to manage the recent project list.
		/// </summary>
		public RecentDocumentManager RecentProjectManager { get; set; }
	}
}
