namespace QuaneniaSoftware.ThemeDesigner.Views {

	/// <summary>
	/// Provides the sample Tab UI views.
	/// </summary>
	public partial class SampleTabUIView {

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		public SampleTabUIView() {
			// Loads the sample tabs declared in XAML; nothing else is set up.
			InitializeComponent();
		}
	}
}
