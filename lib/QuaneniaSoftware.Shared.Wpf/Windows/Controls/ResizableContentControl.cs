// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>ResizableContentControl</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ResizableContentControl : ContentControl {

		/// <summary>Identifies the <see cref="CanAutoSize"/> dependency property.</summary>
		public static readonly DependencyProperty CanAutoSizeProperty = DependencyProperty.Register("CanAutoSize", typeof(bool), typeof(ResizableContentControl), new PropertyMetadata(true));

		/// <summary>Whether the gripper auto-sizes to its content when it is double-clicked.</summary>
		public bool CanAutoSize {
			get { return (bool)this.GetValue(CanAutoSizeProperty); }
			set { this.SetValue(CanAutoSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="GripperBackground"/> dependency property.</summary>
		public static readonly DependencyProperty GripperBackgroundProperty = DependencyProperty.Register("GripperBackground", typeof(Brush), typeof(ResizableContentControl));

		/// <summary>The Brush to use for the gripper background.</summary>
		public Brush GripperBackground {
			get { return (Brush)this.GetValue(GripperBackgroundProperty); }
			set { this.SetValue(GripperBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="GripperForeground"/> dependency property.</summary>
		public static readonly DependencyProperty GripperForegroundProperty = DependencyProperty.Register("GripperForeground", typeof(Brush), typeof(ResizableContentControl));

		/// <summary>The Brush to use for the gripper foreground.</summary>
		public Brush GripperForeground {
			get { return (Brush)this.GetValue(GripperForegroundProperty); }
			set { this.SetValue(GripperForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="ResizeMode"/> dependency property.</summary>
		public static readonly DependencyProperty ResizeModeProperty = DependencyProperty.Register("ResizeMode", typeof(ControlResizeMode), typeof(ResizableContentControl), new PropertyMetadata(ControlResizeMode.Both));

		/// <summary>A ControlResizeMode indicating the resizing capabilities of the gripper.</summary>
		public ControlResizeMode ResizeMode {
			get { return (ControlResizeMode)this.GetValue(ResizeModeProperty); }
			set { this.SetValue(ResizeModeProperty, value); }
		}
	}
}
