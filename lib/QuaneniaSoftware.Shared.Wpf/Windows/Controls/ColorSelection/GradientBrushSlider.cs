// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.ColorSelection {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>GradientBrushSlider</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class GradientBrushSlider : Control {

		/// <summary>Identifies the <see cref="ActiveGradientBrush"/> dependency property.</summary>
		public static readonly DependencyProperty ActiveGradientBrushProperty = DependencyProperty.Register("ActiveGradientBrush", typeof(Brush), typeof(GradientBrushSlider));

		/// <summary>The ActiveGradientBrush value.</summary>
		public Brush ActiveGradientBrush {
			get { return (Brush)this.GetValue(ActiveGradientBrushProperty); }
			set { this.SetValue(ActiveGradientBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanAddStops"/> dependency property.</summary>
		public static readonly DependencyProperty CanAddStopsProperty = DependencyProperty.Register("CanAddStops", typeof(bool), typeof(GradientBrushSlider), new PropertyMetadata(true));

		/// <summary>Whether stops can be added.</summary>
		public bool CanAddStops {
			get { return (bool)this.GetValue(CanAddStopsProperty); }
			set { this.SetValue(CanAddStopsProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanRemoveStops"/> dependency property.</summary>
		public static readonly DependencyProperty CanRemoveStopsProperty = DependencyProperty.Register("CanRemoveStops", typeof(bool), typeof(GradientBrushSlider), new PropertyMetadata(true));

		/// <summary>Whether stops can be removed.</summary>
		public bool CanRemoveStops {
			get { return (bool)this.GetValue(CanRemoveStopsProperty); }
			set { this.SetValue(CanRemoveStopsProperty, value); }
		}

		/// <summary>Identifies the <see cref="Orientation"/> dependency property.</summary>
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(GradientBrushSlider), new PropertyMetadata(Orientation.Horizontal));

		/// <summary>The orientation of the slider.</summary>
		public Orientation Orientation {
			get { return (Orientation)this.GetValue(OrientationProperty); }
			set { this.SetValue(OrientationProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedBrush"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedBrushProperty = DependencyProperty.Register("SelectedBrush", typeof(Brush), typeof(GradientBrushSlider));

		/// <summary>The gradient brush that is selected in the slider.</summary>
		public Brush SelectedBrush {
			get { return (Brush)this.GetValue(SelectedBrushProperty); }
			set { this.SetValue(SelectedBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedStop"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedStopProperty = DependencyProperty.Register("SelectedStop", typeof(GradientStop), typeof(GradientBrushSlider));

		/// <summary>The SelectedStop value.</summary>
		public GradientStop SelectedStop {
			get { return (GradientStop)this.GetValue(SelectedStopProperty); }
			set { this.SetValue(SelectedStopProperty, value); }
		}
	}
}
