using QuaneniaSoftware.ProductSamples.DockingSamples.Common.ViewModels;
using System;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.MvvmToolWindows.ViewModels {
	/// <summary>
	/// Represents the view model for Tool 1.
	/// </summary>
	public class Tool1ViewModel : ToolItemViewModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="Tool1ViewModel"/> class.
		/// </summary>
		public Tool1ViewModel() {
			// Uses the same toolbox image as the other tools.
			this.ImageSource = new BitmapImage(new Uri("/Resources/Images/Toolbox16.png", UriKind.Relative));
			// The name should stay unique among the tool view models so each tool window can be
			// told apart.
			this.Name = "toolWindow1";
			this.Title = "Tool 1";
		}
	}
}
