using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Compatibility;

namespace QuaneniaSoftware.ProductSamples.WizardSamples.Demo.Features
{
	public partial class MainWindow : ChildWindow
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MainWindow"/> class.
		/// </summary>
		public MainWindow()
		{
			// The window's content and layout come from its XAML file.
			this.InitializeComponent();
		}
	}
}
