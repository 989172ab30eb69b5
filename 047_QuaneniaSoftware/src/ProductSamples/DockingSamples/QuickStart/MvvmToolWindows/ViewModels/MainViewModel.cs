using QuaneniaSoftware.ProductSamples.DockingSamples.Common.ViewModels;
using System.Collections.Generic;
using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.MvvmToolWindows.ViewModels {
	/// <summary>
	/// Represents the "global" primary view model for the app.
	/// </summary>
	public class MainViewModel : ViewModelBase {
		/// <summary>
		/// The collection type is kept private; callers only see it as an IList.
		/// </summary>
		private DeferrableObservableCollection<ToolItemViewModel> toolItems;

		/// <summary>
		/// Initializes a new instance of the <see cref="MainViewModel"/> class.
		/// </summary>
		public MainViewModel() {
			// Add tools
			this.toolItems = new DeferrableObservableCollection<ToolItemViewModel>();
			// Tool 1 and Tool 2 share "Group1" and dock on the right, so they are expected to be
			// placed together.
			ToolItemViewModel tool = new Tool1ViewModel();
			tool.DefaultDock = System.Windows.Controls.Dock.Right;
			tool.DockGroup = "Group1";
			this.toolItems.Add(tool);
			tool = new Tool2ViewModel();
			tool.DefaultDock = System.Windows.Controls.Dock.Right;
			tool.DockGroup = "Group1";
			this.toolItems.Add(tool);
			// Tool 3 has no dock group, so it is placed on its own on the left and starts
			// auto-hidden.
			tool = new Tool3ViewModel();
			tool.DefaultDock = System.Windows.Controls.Dock.Left;
			tool.IsInitiallyAutoHidden = true;
			this.toolItems.Add(tool);
		}

		/// <summary>
		/// Gets the list of <see cref="ToolItemViewModel"/> instances representing tools that can be rendered in the shell.
		/// </summary>
		public IList<ToolItemViewModel> ToolItems {
			get { return this.toolItems; }
		}
	}
}
