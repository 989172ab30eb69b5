using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Primitives;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	/// <summary>
	/// Interaction logic for SampleOtherUIView.xaml
	/// </summary>
	public partial class SampleOtherUIView : DocumentWindow
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SampleOtherUIView class.
		/// </summary>
		public SampleOtherUIView()
		{
			// Holds no logic of its own, and all the other control samples come from the XAML.
			InitializeComponent();
		}

		#endregion
	}
}
