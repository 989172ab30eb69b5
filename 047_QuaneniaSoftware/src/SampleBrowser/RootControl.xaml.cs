namespace QuaneniaSoftware.SampleBrowser {
	using System;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Compatibility;

	/// <summary>
	/// Represents the root control of the sample browser: the samples list and the current page.
	/// </summary>
	public partial class RootControl : UserControl, INavigationService {

		/// <summary>
		/// Identifies the inherited <c>IsExternalSample</c> attached property, which is <c>true</c> within a sample that runs in its own window.
		/// </summary>
		public static readonly DependencyProperty IsExternalSampleProperty = DependencyProperty.RegisterAttached("IsExternalSample", typeof(bool), typeof(RootControl),
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="IsSamplesListOpen"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSamplesListOpenProperty = DependencyProperty.Register("IsSamplesListOpen", typeof(bool), typeof(RootControl),
			new FrameworkPropertyMetadata(false, OnIsSamplesListOpenPropertyValueChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="RootControl"/> class.
		/// </summary>
		public RootControl() {
			this.InitializeComponent();
			this.NavigateToLauncherPage();
		}

		/// <summary>
		/// Gets whether the element is within a sample that runs in its own window.
		/// </summary>
		public static bool GetIsExternalSample(DependencyObject obj) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(IsExternalSampleProperty);
		}

		/// <summary>
		/// Sets whether the element is within a sample that runs in its own window.
		/// </summary>
		public static void SetIsExternalSample(DependencyObject obj, bool value) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			obj.SetValue(IsExternalSampleProperty, value);
		}

		/// <summary>
		/// Gets or sets whether the samples list is open.
		/// </summary>
		public bool IsSamplesListOpen {
			get { return (bool)this.GetValue(IsSamplesListOpenProperty); }
			set { this.SetValue(IsSamplesListOpenProperty, value); }
		}

		/// <summary>
		/// Navigates to the launcher page.
		/// </summary>
		public void NavigateToLauncherPage() {
			this.ShowPage(new LauncherPage());
		}

		/// <summary>
		/// Navigates to the page of a product item. A sample that is a window (but not a <see cref="ChildWindow"/>, which
		/// its page launches) opens in its own window, and the current page stays.
		/// </summary>
		/// <param name="productItem">The product item.</param>
		public void NavigateToProductItemPage(ProductItemInfo productItem) {
			if (productItem == null)
				throw new ArgumentNullException("productItem");

			Type type = Type.GetType(productItem.ControlTypeName);
			if ((type != null) && typeof(Window).IsAssignableFrom(type) && !typeof(ChildWindow).IsAssignableFrom(type)) {
				try {
					Window window = (Window)Activator.CreateInstance(type);
					SetIsExternalSample(window, true);
					window.Show();
				}
				catch (Exception ex) {
					MessageBox.Show("The sample '" + productItem.ControlTypeName + "' was unable to be loaded.\r\n\r\n" + (ex.InnerException ?? ex).Message, "Sample Not Loaded", MessageBoxButton.OK);
				}
				return;
			}
			this.ShowPage(new ProductItemPage(productItem, type));
		}

		/// <summary>
		/// Navigates to an arbitrary URI, which opens in the web browser.
		/// </summary>
		/// <param name="uri">The URI.</param>
		public void NavigateToUri(string uri) {
			Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true });
		}

		/// <summary>
		/// Slides the samples list in or out when the <see cref="IsSamplesListOpen"/> property value changes.
		/// </summary>
		private static void OnIsSamplesListOpenPropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			RootControl control = (RootControl)obj;
			bool isOpen = (bool)e.NewValue;
			control.samplesTreeView.CreateSlideStoryboard(isOpen ? Visibility.Visible : Visibility.Collapsed, (isOpen ? 0 : -control.samplesTreeView.Width), 0).Begin();
		}

		/// <summary>
		/// Occurs when an item of the samples list is selected.
		/// </summary>
		private void OnSamplesTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
			ProductItemInfo productItem = e.NewValue as ProductItemInfo;
			if (productItem != null) {
				this.IsSamplesListOpen = false;
				ApplicationCommands.NavigateToProductItemPage.Execute(productItem);
			}
		}

		/// <summary>
		/// Shows a page, after notifying the sample of the previous page that it is unloaded.
		/// </summary>
		/// <param name="page">The page.</param>
		private void ShowPage(FrameworkElement page) {
			ProductItemPage oldPage = this.pageHost.Content as ProductItemPage;
			if (oldPage != null)
				oldPage.sampleContainer.NotifyUnloaded();
			this.pageHost.Content = page;

			// Navigation runs when the selection of the samples list changes: unselect an item whose page is left,
			// so that it can be chosen again
			ProductItemInfo selectedItem = this.samplesTreeView.SelectedItem as ProductItemInfo;
			if ((selectedItem != null) && (page.DataContext != selectedItem)) {
				TreeViewItem familyItem = this.samplesTreeView.ItemContainerGenerator.ContainerFromItem(selectedItem.Family) as TreeViewItem;
				TreeViewItem item = (familyItem != null ? familyItem.ItemContainerGenerator.ContainerFromItem(selectedItem) as TreeViewItem : null);
				if (item != null)
					item.IsSelected = false;
			}
		}
	}
}
