// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking {
	using System.Windows;

	/// <summary>
	/// A docking window that can be docked, floated, auto-hidden or attached to other tool windows.
	/// </summary>
	public class ToolWindow : DockingWindow, IDockTarget {

		public static readonly DependencyProperty CanAutoHideProperty = DependencyProperty.Register(nameof(CanAutoHide), typeof(bool?), typeof(ToolWindow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty CanBecomeDocumentProperty = DependencyProperty.Register(nameof(CanBecomeDocument), typeof(bool?), typeof(ToolWindow), new FrameworkPropertyMetadata(null));

		public ToolWindow() {}

		public bool? CanAutoHide { get => (bool?)GetValue(CanAutoHideProperty); set => SetValue(CanAutoHideProperty, value); }
		public bool? CanBecomeDocument { get => (bool?)GetValue(CanBecomeDocumentProperty); set => SetValue(CanBecomeDocumentProperty, value); }

		/// <summary>Gets whether the window may be auto-hidden: <see cref="CanAutoHide"/>, or <c>true</c> when it is not set.</summary>
		public bool CanAutoHideResolved => this.CanAutoHide ?? true;

		/// <summary>Gets whether a document host shows the window.</summary>
		internal override bool IsDocumentLike => this.State == DockingWindowState.Document;

		/// <summary>Puts the window in auto-hide mode on the right side of its dock site.</summary>
		public void AutoHide() {
			this.AutoHide(Direction.Right);
		}

		/// <summary>Puts the window in auto-hide mode on the side of its dock site.</summary>
		public void AutoHide(System.Windows.Controls.Dock side) {
			this.AutoHide(ToDirection(side));
		}

		/// <summary>Puts the window in auto-hide mode on the side of its dock site given by the direction.</summary>
		private void AutoHide(Direction side) {
			if (this.DockSite != null)
				this.DockSite.AutoHideWindow(this, side);
		}

		/// <summary>Docks the window where it was last docked, or on the right of its dock site.</summary>
		public void Dock() {
			if (this.DockSite != null)
				this.DockSite.DockWindow(this, this.DockSite, Direction.Right);
		}

		/// <summary>Docks the window against the target on the side given by the dock value.</summary>
		public void Dock(IDockTarget target, System.Windows.Controls.Dock side) {
			this.Dock(target, ToDirection(side));
		}

		/// <summary>Docks the window against the target; <see cref="Direction.Content"/> attaches it into the target's container.</summary>
		public void Dock(IDockTarget target, Direction direction) {
			var site = this.DockSite ?? target?.DockSite;
			if (site != null)
				site.DockWindow(this, target ?? site, direction);
		}

		/// <summary>Floats the window with the sizing behavior (the stand-in keeps it in its place in the layout and only changes its state).</summary>
		public void Float(FloatSizingBehavior sizingBehavior) {
			if (this.DockSite != null)
				this.DockSite.FloatWindow(this);
		}

		/// <summary>Floats the window with the size.</summary>
		public void Float(Size size) {
			if (this.DockSite != null)
				this.DockSite.FloatWindow(this);
		}

		/// <summary>Floats the window at the position with the sizing behavior.</summary>
		public void Float(Point location, FloatSizingBehavior sizingBehavior) {
			if (this.DockSite != null)
				this.DockSite.FloatWindow(this);
		}

		/// <summary>Floats the window at the position with the size.</summary>
		public void Float(Point location, Size size) {
			if (this.DockSite != null)
				this.DockSite.FloatWindow(this);
		}

		private static Direction ToDirection(System.Windows.Controls.Dock side) {
			switch (side) {
				case System.Windows.Controls.Dock.Left: return Direction.Left;
				case System.Windows.Controls.Dock.Top: return Direction.Top;
				case System.Windows.Controls.Dock.Bottom: return Direction.Bottom;
				default: return Direction.Right;
			}
		}
	}
}
