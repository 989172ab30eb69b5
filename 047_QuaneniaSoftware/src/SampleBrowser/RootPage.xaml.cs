namespace QuaneniaSoftware.SampleBrowser {
	using System.Windows;

	/// <summary>
	/// Represents the root window of the sample browser, whose <see cref="Child"/> is the <see cref="RootControl"/>.
	/// </summary>
	public partial class RootPage : Window {

		/// <summary>
		/// Initializes a new instance of the <see cref="RootPage"/> class.
		/// </summary>
		public RootPage() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Gets the child of the root page, which is the <see cref="INavigationService"/>.
		/// </summary>
		public UIElement Child {
			get { return this.rootControl; }
		}
	}
}
