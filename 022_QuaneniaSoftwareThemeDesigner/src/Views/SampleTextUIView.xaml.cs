namespace QuaneniaSoftware.ThemeDesigner.Views {
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Docking;

	/// <summary>
	/// Provides the sample Text UI views.
	/// </summary>
	public partial class SampleTextUIView {

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		public SampleTextUIView() {
			// Loads the sample text declared in XAML; nothing else is set up.
			InitializeComponent();
		}
	}
}
