using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	/// <summary>
	/// Interaction logic for SampleNavigationUIView.xaml
	/// </summary>
	public partial class SampleNavigationUIView : DocumentWindow
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SampleNavigationUIView class.
		/// </summary>
		public SampleNavigationUIView()
		{
			// Holds no logic of its own, and all navigation samples come from the XAML.
			InitializeComponent();
		}

		#endregion
	}
}
