using System.Windows;
using QuaneniaSoftware.ThemeDesigner.Models;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Grids;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	/// <summary>
	/// Interaction logic for SampleListUIView.xaml
	/// </summary>
	public partial class SampleListUIView : DocumentWindow
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SampleListUIView class.
		/// </summary>
		public SampleListUIView()
		{
			// Holds no logic of its own, and the list samples are defined entirely in the XAML.
			InitializeComponent();
		}

		#endregion
	}
}
