using QuaneniaSoftware.ProductSamples.DockingSamples.Common.ViewModels;
using System;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.MvvmToolWindows.ViewModels {
	/// <summary>
	/// Represents the view model for Tool 3.
	/// </summary>
	public class Tool3ViewModel : ToolItemViewModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="Tool3ViewModel"/> class.
		/// </summary>
		public Tool3ViewModel() {
			// The image URI is relative, so it resolves against the application's resources.
			this.ImageSource = new BitmapImage(new Uri("/Resources/Images/Toolbox16.png", UriKind.Relative));
			// The name should stay unique among the tool view models.
			this.Name = "toolWindow3";
			this.Title = "Tool 3";
		}
	}
}
