namespace QuaneniaSoftware.Properties {

	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
		private static Settings defaultInstance = (Settings)global::System.Configuration.SettingsBase.Synchronized(new Settings());

		public static Settings Default {
			get { return defaultInstance; }
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("")]
		public string RecentProjects {
			get { return (string)this["RecentProjects"]; }
			set { this["RecentProjects"] = value; }
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("")]
		public string RibbonLayout {
			get { return (string)this["RibbonLayout"]; }
			set { this["RibbonLayout"] = value; }
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("True")]
		public bool ReopenLastProjectOnStartup {
			get { return (bool)this["ReopenLastProjectOnStartup"]; }
			set { this["ReopenLastProjectOnStartup"] = value; }
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("")]
		public string LastProject {
			get { return (string)this["LastProject"]; }
			set { this["LastProject"] = value; }
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("Normal")]
		public global::System.Windows.WindowState MainWindowState {
			get { return (global::System.Windows.WindowState)this["MainWindowState"]; }
			set { this["MainWindowState"] = value; }
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("0,0,800,600")]
		public global::System.Windows.Rect MainWindowBounds {
			get { return (global::System.Windows.Rect)this["MainWindowBounds"]; }
			set { this["MainWindowBounds"] = value; }
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("OfficeBlue")]
		public string Theme {
			get { return (string)this["Theme"]; }
			set { this["Theme"] = value; }
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("CSharp")]
		public string OutputLanguageKey {
			get { return (string)this["OutputLanguageKey"]; }
			set { this["OutputLanguageKey"] = value; }
		}
	}
}
