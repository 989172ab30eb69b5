using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	/// <summary>
	/// Interaction logic for SampleContainerUIView.xaml
	/// </summary>
	public partial class SampleContainerUIView : DocumentWindow
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SampleContainerUIView class.
		/// </summary>
		public SampleContainerUIView()
		{
			// Holds no logic of its own, and all container samples come from the XAML.
			InitializeComponent();
		}

		#endregion
	}
}
