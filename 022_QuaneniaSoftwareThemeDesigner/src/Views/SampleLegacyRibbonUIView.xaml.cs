using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	/// <summary>
	/// Interaction logic for SampleLegacyRibbonUIView.xaml
	/// </summary>
	public partial class SampleLegacyRibbonUIView : DocumentWindow
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SampleLegacyRibbonUIView class.
		/// </summary>
		public SampleLegacyRibbonUIView()
		{
			// Holds no logic of its own, and all legacy ribbon samples come from the XAML.
			InitializeComponent();
		}

		#endregion
	}
}
