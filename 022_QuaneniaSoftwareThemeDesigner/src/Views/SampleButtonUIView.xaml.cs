using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	/// <summary>
	/// Interaction logic for SampleButtonUIView.xaml
	/// </summary>
	public partial class SampleButtonUIView : DocumentWindow
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SampleButtonUIView class.
		/// </summary>
		public SampleButtonUIView()
		{
			// Holds no logic of its own, and all button samples come from the XAML.
			InitializeComponent();
		}

		#endregion
	}
}
