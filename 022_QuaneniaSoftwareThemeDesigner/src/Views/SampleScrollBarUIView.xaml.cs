namespace QuaneniaSoftware.ThemeDesigner.Views {

	/// <summary>
	/// Provides the sample ScrollBar UI views.
	/// </summary>
	public partial class SampleScrollBarUIView {

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		public SampleScrollBarUIView() {
			// Loads the sample scroll bars declared in XAML; nothing else is set up.
			InitializeComponent();
		}
	}
}
