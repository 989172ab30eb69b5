using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace QuaneniaSoftware.SampleBrowser.Utilities.ThemeBrowser
{
	/// <summary>
	/// Implements the control displayed for the associated sample.
	/// </summary>
	public partial class MainControl : ProductItemControl
	{

		private Type[] resourceProviderTypes = new Type[] { typeof(QuaneniaSoftware.Windows.Themes.AssetResourceKeys) };
		private Type[] allowedResourceTypes = new Type[] { typeof(bool), typeof(System.Windows.Media.Brush), typeof(CornerRadius), typeof(Thickness) };

		/// <summary>
		/// Initializes a new instance of the <b>MainControl</b> class.
		/// </summary>
		public MainControl() 
			: base() {

			// Required to initialize variables
			InitializeComponent();
#if !SILVERLIGHT
			if (System.Windows.Interop.BrowserInteropHelper.IsBrowserHosted) copyButton.Visibility = System.Windows.Visibility.Collapsed;
#endif
			BindThemes();

			CommandManager.RegisterClassCommandBinding(typeof(MainControl), new CommandBinding(System.Windows.Input.ApplicationCommands.Copy, OnCopyExecuted, OnCopyCanExecute));
		}

		private void AddResources(List<ResourceData> results, Dictionary<ResourceKey, string> resourceKeyProperties, ResourceDictionary resources) {
			foreach (object key in resources.Keys) {
				ComponentResourceKey resourceKey = key as ComponentResourceKey;

				if (resourceKey != null) {
					object item = resources[resourceKey];
					if (item != null) {
						Type itemType = item.GetType();
						foreach (Type type in allowedResourceTypes) {
							if (type.IsAssignableFrom(itemType)) {
								string name;
								if (!resourceKeyProperties.TryGetValue(resourceKey, out name))
									name = String.Format("{0} (ComponentResourceKey TypeInTargetAssembly={1})", resourceKey.ResourceId, resourceKey.TypeInTargetAssembly.FullName);

								results.Add(new ResourceData(name, resourceKey.ResourceId.ToString(), item));
								break;
							}
						}
					}
				}
			}

			foreach (ResourceDictionary resDictionary in resources.MergedDictionaries)
				AddResources(results, resourceKeyProperties, resDictionary);
		}

		private void BindResources() {
			int selectedIndex = resourceListBox.SelectedIndex;
			Dictionary<ResourceKey, string> resourceKeyProperties = new Dictionary<ResourceKey,string>();

			foreach (Type resourceProviderType in resourceProviderTypes) {
				PropertyInfo[] properties = resourceProviderType.GetProperties(BindingFlags.Public | BindingFlags.Static);
				if (properties != null)
					foreach (PropertyInfo property in properties) {
						ResourceKey resourceKey = property.GetGetMethod().Invoke(null, null) as ResourceKey;
						if (resourceKey != null)
							resourceKeyProperties[resourceKey] = String.Format("{{x:Static themes:{0}.{1}}}", resourceProviderType.Name, property.Name);
					}
			}

			resourceListBox.Items.Clear();
			string themeName = SelectedTheme;

			ResourceDictionary dictionary = null;
			if (!String.IsNullOrEmpty(themeName)) {
				dictionary = new ResourceDictionary();

				try {

					// Determine what assembly to base the asset URI path from
					Assembly assemblyHost = typeof(QuaneniaSoftware.Windows.Themes.SharedThemeCatalog).Assembly;
					if (themeName.StartsWith("Office", StringComparison.InvariantCultureIgnoreCase))
						assemblyHost = typeof(QuaneniaSoftware.Windows.Themes.ThemesOfficeThemeCatalog).Assembly;
					else if (themeName.StartsWith("Metro", StringComparison.InvariantCultureIgnoreCase))
						assemblyHost = typeof(QuaneniaSoftware.Windows.Themes.ThemesMetroThemeCatalog).Assembly;

					dictionary.Source = QuaneniaSoftware.Windows.ResourceHelper.GetLocationUri(assemblyHost, "Themes/Includes/Assets/" + themeName + ".xaml");
				}
				catch { }
			}

			List<ResourceData> resources = new List<ResourceData>();
			if (dictionary != null)
				AddResources(resources, resourceKeyProperties, dictionary);
			resources.Sort();
			
			foreach (ResourceData item in resources)
				resourceListBox.Items.Add(item);

			if (resourceListBox.Items.Count > 0)
				resourceListBox.SelectedIndex = ((selectedIndex >= 0) && (selectedIndex < resourceListBox.Items.Count) ? selectedIndex : 0);
		}

		private void BindThemes() {
			List<string> themeNames = new List<string>(Enum.GetNames(typeof(QuaneniaSoftware.Windows.Themes.ThemeName)));

			// Remove unwanted theme names
			string[] themeNamesToRemove = new string[] { QuaneniaSoftware.Windows.Themes.ThemeName.Aero2.ToString(), QuaneniaSoftware.Windows.Themes.ThemeName.None.ToString() };
			foreach (string themeNameToRemove in themeNamesToRemove)
				if (themeNames.Contains(themeNameToRemove))
					themeNames.Remove(themeNameToRemove);

			themeListBox.ItemsSource = themeNames;
			if (themeListBox.Items.Count > 0)
				themeListBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Occurs when the <see cref="ApplicationCommands.Copy"/> command can be executed.
		/// </summary>
		private static void OnCopyCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			MainControl control = (MainControl)sender;

			e.CanExecute =
				control.SelectedResource != null &&
				control.SelectedResource.ResourceKey.StartsWith("{x:Static") &&
				!System.Windows.Interop.BrowserInteropHelper.IsBrowserHosted;
			e.Handled = true;
		}

		/// <summary>
		/// Occurs when the <see cref="ApplicationCommands.Copy"/> command is executed.
		/// </summary>
		private static void OnCopyExecuted(object sender, ExecutedRoutedEventArgs e) {
			MainControl control = (MainControl)sender;
			Clipboard.SetText("{DynamicResource " + control.SelectedResource.ResourceKey + "}");
			e.Handled = true;
		}

		private void OnThemeListBoxSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
			BindResources();
		}

		private ResourceData SelectedResource {
			get { return resourceListBox.SelectedItem as ResourceData; }
		}

		private string SelectedTheme {
			get { return themeListBox.SelectedItem as string; }
		}

	}
}
