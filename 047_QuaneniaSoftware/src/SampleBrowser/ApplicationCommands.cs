namespace QuaneniaSoftware.SampleBrowser {
	using System;
	using System.Windows;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Input;

	/// <summary>
	/// Provides commands for an application-wide navigation <see cref="ICommand"/>.
	/// </summary>
	public class ApplicationCommands {
		
		/// <summary>
		/// Each command is created on first access of its property, and the same instance is
		/// returned on every later access.
		/// </summary>
		private static DelegateCommand<object> navigateToLauncherPage;
		private static DelegateCommand<object> navigateToProductItemPage;
		private static DelegateCommand<object> navigateToUri;
		private static DelegateCommand<object> openSamplesList;

		/// <summary>
		/// Gets a command that launches the sample that its handler determines.
		/// </summary>
		public static readonly RoutedCommand LaunchSample = new RoutedCommand("LaunchSample", typeof(ApplicationCommands));

		/// <summary>
		/// Handles the <see cref="NavigateToLauncherPage"/> command execution.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		private static void OnNavigateToLauncherPageExecuted(object parameter) {
			// Navigate
			INavigationService navigationService = GetNavigationService();
			if (navigationService != null)
				navigationService.NavigateToLauncherPage();
		}

		/// <summary>
		/// Handles the <see cref="NavigateToProductItemPage"/> command execution.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		private static void OnNavigateToProductItemPageExecuted(object parameter) {
			// The parameter is either a ProductItemInfo or a control type name string. The string
			// is resolved through the ProductData held in the root control's DataContext. Any
			// other parameter, an empty string, or a name that does not resolve leaves productItem
			// null, and nothing happens.
			ProductItemInfo productItem = parameter as ProductItemInfo;
			if (productItem == null) {
				string controlTypeName = parameter as string;
				if (!String.IsNullOrEmpty(controlTypeName)) {
					RootControl rootControl = GetNavigationService() as RootControl;
					if (rootControl != null) {
						ProductData productData = rootControl.DataContext as ProductData;
						if (productData != null)
							productItem = productData.GetProductItemFromControlTypeName(controlTypeName);
					}
				}
			}

			if (productItem != null) {
				// Navigate
				INavigationService navigationService = GetNavigationService();
				if (navigationService != null)
					navigationService.NavigateToProductItemPage(productItem);
			}
		}

		/// <summary>
		/// Handles the <see cref="NavigateToUri"/> command execution.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		private static void OnNavigateToUriExecuted(object parameter) {
			string uri = parameter as string;
			// A null, empty or non-string parameter is ignored.
			if (!String.IsNullOrEmpty(uri)) {

				// Navigate
				INavigationService navigationService = GetNavigationService();
				if (navigationService != null)
					navigationService.NavigateToUri(uri);
			}
		}

		/// <summary>
		/// Handles the <see cref="OpenSamplesList"/> command execution.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		private static void OnOpenSamplesListExecuted(object parameter) {
			// The samples list can only be opened when the navigation service is a RootControl;
			// otherwise the command does nothing.
			RootControl rootControl = GetNavigationService() as RootControl;
			if (rootControl != null)
				rootControl.IsSamplesListOpen = true;
		}

		/// <summary>
		/// Gets the <see cref="RootPage"/> <see cref="INavigationService"/>.
		/// </summary>
		/// <returns>A <see cref="RootPage"/>.</returns>
		private static INavigationService GetNavigationService() {
			// Returns null unless the root visual is a RootPage whose Child implements
			// INavigationService. When it returns null, every command here silently does nothing.
			RootPage rootPage = Application.Current.MainWindow as RootPage;
			if (rootPage != null)
				return rootPage.Child as INavigationService;
			return null;
		}

		/// <summary>
		/// Gets a command that navigates to the launcher page.
		/// </summary>
		/// <value>The command.</value>
		public static ICommand NavigateToLauncherPage {
			get {
				if (navigateToLauncherPage == null)
					navigateToLauncherPage = new DelegateCommand<object>(OnNavigateToLauncherPageExecuted);
				return navigateToLauncherPage;
			}
		}

		/// <summary>
		/// Gets a command that navigates to a product item page.
		/// </summary>
		/// <value>The command.</value>
		public static ICommand NavigateToProductItemPage {
			get {
				if (navigateToProductItemPage == null)
					navigateToProductItemPage = new DelegateCommand<object>(OnNavigateToProductItemPageExecuted);
				return navigateToProductItemPage;
			}
		}

		/// <summary>
		/// Gets a command that navigates to an arbitrary URI.
		/// </summary>
		/// <value>The command.</value>
		public static ICommand NavigateToUri {
			get {
				if (navigateToUri == null)
					navigateToUri = new DelegateCommand<object>(OnNavigateToUriExecuted);
				return navigateToUri;
			}
		}

		/// <summary>
		/// Gets a command that opens the samples list.
		/// </summary>
		/// <value>The command.</value>
		public static ICommand OpenSamplesList {
			get {
				if (openSamplesList == null)
					openSamplesList = new DelegateCommand<object>(OnOpenSamplesListExecuted);
				return openSamplesList;
			}
		}
	}

}
