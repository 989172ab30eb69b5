using System.Windows.Controls;
using System.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.Common.ViewModels {
	/// <summary>
	/// Represents a tool that a dock site shows in a tool window: its name, title and image, and where it
	/// docks the first time it opens.
	/// </summary>
	public class ToolItemViewModel : ViewModelBase {

		private Dock defaultDock = Dock.Right;
		private string dockGroup;
		private ImageSource imageSource;
		private bool isInitiallyAutoHidden;
		private string name;
		private string title;

		/// <summary>Gets or sets the side of the dock site on which the tool first docks.</summary>
		public Dock DefaultDock {
			get { return this.defaultDock; }
			set { this.SetProperty(ref this.defaultDock, value, nameof(DefaultDock)); }
		}

		/// <summary>Gets or sets the group name; tools with the same group share one container.</summary>
		public string DockGroup {
			get { return this.dockGroup; }
			set { this.SetProperty(ref this.dockGroup, value, nameof(DockGroup)); }
		}

		/// <summary>Gets or sets the image of the tool window.</summary>
		public ImageSource ImageSource {
			get { return this.imageSource; }
			set { this.SetProperty(ref this.imageSource, value, nameof(ImageSource)); }
		}

		/// <summary>Gets or sets whether the tool first opens auto-hidden.</summary>
		public bool IsInitiallyAutoHidden {
			get { return this.isInitiallyAutoHidden; }
			set { this.SetProperty(ref this.isInitiallyAutoHidden, value, nameof(IsInitiallyAutoHidden)); }
		}

		/// <summary>Gets or sets the unique name of the tool window.</summary>
		public string Name {
			get { return this.name; }
			set { this.SetProperty(ref this.name, value, nameof(Name)); }
		}

		/// <summary>Gets or sets the title of the tool window.</summary>
		public string Title {
			get { return this.title; }
			set { this.SetProperty(ref this.title, value, nameof(Title)); }
		}
	}
}
