using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	/// <summary>
	/// Interaction logic for SampleEditUIView.xaml
	/// </summary>
	public partial class SampleEditUIView : DocumentWindow
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SampleEditUIView class.
		/// </summary>
		public SampleEditUIView()
		{
			// Holds no logic of its own, and all editor samples come from the XAML.
			InitializeComponent();
		}

		#endregion
	}
}
