using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Ribbon;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.RibbonStandardMdiIntegration {
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : RibbonWindow {
		public MainWindow() {
			// This must run first, because it assigns standardMdiHost, which the bindings below
			// use as their source.
			InitializeComponent();

			// Initialize event handlers
			this.Loaded += new RoutedEventHandler(OnLoaded);
			
			// Define a multi-binding that tracks whether an MDI child is maximized
			MultiBinding multiBinding = new MultiBinding() { Converter = new Windows.Data.BooleanAndConverter() };
			// The two values are ANDed, so the result is true only when the host has children and
			// they are maximized. An empty host gives false.
			multiBinding.Bindings.Add(new Binding("AreWindowsMaximized") { Source = this.standardMdiHost });
			multiBinding.Bindings.Add(new Binding("HasItems") { Source = this.standardMdiHost });
			this.SetBinding(IsMDIChildMaximizedProperty, multiBinding);
		}

		/// <summary>
		/// Handles the Loaded event of the MainWindow control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnLoaded(object sender, System.Windows.RoutedEventArgs e) {
			// The activation is queued so it runs after the Loaded handler returns. With no
			// documents, nothing is activated.
			this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new System.Windows.Threading.DispatcherOperationCallback(delegate(object arg) {

				// Select the first document
				if (this.dockSite.Documents.Count > 0)
					this.dockSite.Documents[0].Activate();

				return null;
			}), null);
		}

		/// <summary>
		/// Gets a value indicating whether an MDI child is maximized.
		/// </summary>
		/// <value><c>true</c> if an MDI child is maximized; otherwise, <c>false</c>.</value>
		public bool IsMDIChildMaximized {
			// This is false until the multi-binding supplies a value, and it is kept current by
			// that binding, not by callers.
			get { return (bool)GetValue(IsMDIChildMaximizedProperty); }
			set { SetValue(IsMDIChildMaximizedProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="IsMDIChildMaximized"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsMDIChildMaximizedProperty = DependencyProperty.RegisterAttached("IsMDIChildMaximized", typeof(System.Boolean), typeof(MainWindow), new FrameworkPropertyMetadata(false));
	}
}
