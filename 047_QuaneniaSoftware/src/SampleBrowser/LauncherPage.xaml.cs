namespace QuaneniaSoftware.SampleBrowser {
	using System.Windows.Controls;

	/// <summary>
	/// Represents the launcher page, which lists every product family and its items.
	/// </summary>
	public partial class LauncherPage : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="LauncherPage"/> class.
		/// </summary>
		public LauncherPage() {
			this.InitializeComponent();
		}
	}
}
