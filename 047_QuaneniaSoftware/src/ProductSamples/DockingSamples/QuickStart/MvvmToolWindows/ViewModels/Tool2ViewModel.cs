using QuaneniaSoftware.ProductSamples.DockingSamples.Common.ViewModels;
using System;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.MvvmToolWindows.ViewModels {
	/// <summary>
	/// Represents the view model for Tool 2.
	/// </summary>
	public class Tool2ViewModel : ToolItemViewModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="Tool2ViewModel"/> class.
		/// </summary>
		public Tool2ViewModel() {
			// Uses the same toolbox image as the other tools.
			this.ImageSource = new BitmapImage(new Uri("/Resources/Images/Toolbox16.png", UriKind.Relative));
			// The name should stay unique among the tool view models.
			this.Name = "toolWindow2";
			this.Title = "Tool 2";
		}
	}
}
