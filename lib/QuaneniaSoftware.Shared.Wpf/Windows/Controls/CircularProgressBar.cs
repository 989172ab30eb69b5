// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>CircularProgressBar</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class CircularProgressBar : RangeBase {

		/// <summary>Identifies the <see cref="EndAngle"/> dependency property.</summary>
		public static readonly DependencyProperty EndAngleProperty = DependencyProperty.Register("EndAngle", typeof(double), typeof(CircularProgressBar));

		/// <summary>The indicator end angle in degrees.</summary>
		public double EndAngle {
			get { return (double)this.GetValue(EndAngleProperty); }
			set { this.SetValue(EndAngleProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasProgressText"/> dependency property.</summary>
		public static readonly DependencyProperty HasProgressTextProperty = DependencyProperty.Register("HasProgressText", typeof(bool), typeof(CircularProgressBar));

		/// <summary>Whether the control currently can display progress text.</summary>
		public bool HasProgressText {
			get { return (bool)this.GetValue(HasProgressTextProperty); }
			set { this.SetValue(HasProgressTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndicatorBrush"/> dependency property.</summary>
		public static readonly DependencyProperty IndicatorBrushProperty = DependencyProperty.Register("IndicatorBrush", typeof(Brush), typeof(CircularProgressBar));

		/// <summary>The Brush to use for rendering the progress bar indicator.</summary>
		public Brush IndicatorBrush {
			get { return (Brush)this.GetValue(IndicatorBrushProperty); }
			set { this.SetValue(IndicatorBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAnimationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(CircularProgressBar));

		/// <summary>Whether animations are enabled for an element, when supported.</summary>
		public bool IsAnimationEnabled {
			get { return (bool)this.GetValue(IsAnimationEnabledProperty); }
			set { this.SetValue(IsAnimationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsIndeterminate"/> dependency property.</summary>
		public static readonly DependencyProperty IsIndeterminateProperty = DependencyProperty.Register("IsIndeterminate", typeof(bool), typeof(CircularProgressBar));

		/// <summary>Whether the control is spinning in an indeterminate state, which is a state in which no specific progress value can be displayed.</summary>
		public bool IsIndeterminate {
			get { return (bool)this.GetValue(IsIndeterminateProperty); }
			set { this.SetValue(IsIndeterminateProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsProgressTextAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsProgressTextAllowedProperty = DependencyProperty.Register("IsProgressTextAllowed", typeof(bool), typeof(CircularProgressBar));

		/// <summary>Whether the control is allowed to display progress text.</summary>
		public bool IsProgressTextAllowed {
			get { return (bool)this.GetValue(IsProgressTextAllowedProperty); }
			set { this.SetValue(IsProgressTextAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="LineCap"/> dependency property.</summary>
		public static readonly DependencyProperty LineCapProperty = DependencyProperty.Register("LineCap", typeof(PenLineCap), typeof(CircularProgressBar));

		/// <summary>The ring line cap.</summary>
		public PenLineCap LineCap {
			get { return (PenLineCap)this.GetValue(LineCapProperty); }
			set { this.SetValue(LineCapProperty, value); }
		}

		/// <summary>Identifies the <see cref="LineDashArray"/> dependency property.</summary>
		public static readonly DependencyProperty LineDashArrayProperty = DependencyProperty.Register("LineDashArray", typeof(DoubleCollection), typeof(CircularProgressBar));

		/// <summary>The collection of Double values that indicate the pattern of dashes and gaps that is used to draw the ring line.</summary>
		public DoubleCollection LineDashArray {
			get { return (DoubleCollection)this.GetValue(LineDashArrayProperty); }
			set { this.SetValue(LineDashArrayProperty, value); }
		}

		/// <summary>Identifies the <see cref="LineDashOffset"/> dependency property.</summary>
		public static readonly DependencyProperty LineDashOffsetProperty = DependencyProperty.Register("LineDashOffset", typeof(double), typeof(CircularProgressBar));

		/// <summary>The offset of the ring line's dashes.</summary>
		public double LineDashOffset {
			get { return (double)this.GetValue(LineDashOffsetProperty); }
			set { this.SetValue(LineDashOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="LineThickness"/> dependency property.</summary>
		public static readonly DependencyProperty LineThicknessProperty = DependencyProperty.Register("LineThickness", typeof(double), typeof(CircularProgressBar));

		/// <summary>The ring line thickness.</summary>
		public double LineThickness {
			get { return (double)this.GetValue(LineThicknessProperty); }
			set { this.SetValue(LineThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="Percentage"/> dependency property.</summary>
		public static readonly DependencyProperty PercentageProperty = DependencyProperty.Register("Percentage", typeof(double), typeof(CircularProgressBar));

		/// <summary>The overall percentage of progress completed, in the range 0.0..1.0.</summary>
		public double Percentage {
			get { return (double)this.GetValue(PercentageProperty); }
			set { this.SetValue(PercentageProperty, value); }
		}

		/// <summary>Identifies the <see cref="ProgressText"/> dependency property.</summary>
		public static readonly DependencyProperty ProgressTextProperty = DependencyProperty.Register("ProgressText", typeof(string), typeof(CircularProgressBar));

		/// <summary>The formatted progress text to display.</summary>
		public string ProgressText {
			get { return (string)this.GetValue(ProgressTextProperty); }
			set { this.SetValue(ProgressTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="ProgressTextFormat"/> dependency property.</summary>
		public static readonly DependencyProperty ProgressTextFormatProperty = DependencyProperty.Register("ProgressTextFormat", typeof(string), typeof(CircularProgressBar));

		/// <summary>The format string to use for progress text.</summary>
		public string ProgressTextFormat {
			get { return (string)this.GetValue(ProgressTextFormatProperty); }
			set { this.SetValue(ProgressTextFormatProperty, value); }
		}

		/// <summary>Identifies the <see cref="Radius"/> dependency property.</summary>
		public static readonly DependencyProperty RadiusProperty = DependencyProperty.Register("Radius", typeof(double), typeof(CircularProgressBar));

		/// <summary>The ring's outer radius, from which the ring is rendered inward.</summary>
		public double Radius {
			get { return (double)this.GetValue(RadiusProperty); }
			set { this.SetValue(RadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="RotationAngle"/> dependency property.</summary>
		public static readonly DependencyProperty RotationAngleProperty = DependencyProperty.Register("RotationAngle", typeof(double), typeof(CircularProgressBar));

		/// <summary>The indicator rotation angle in degrees.</summary>
		public double RotationAngle {
			get { return (double)this.GetValue(RotationAngleProperty); }
			set { this.SetValue(RotationAngleProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartAngle"/> dependency property.</summary>
		public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register("StartAngle", typeof(double), typeof(CircularProgressBar));

		/// <summary>The indicator start angle in degrees.</summary>
		public double StartAngle {
			get { return (double)this.GetValue(StartAngleProperty); }
			set { this.SetValue(StartAngleProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrackBrush"/> dependency property.</summary>
		public static readonly DependencyProperty TrackBrushProperty = DependencyProperty.Register("TrackBrush", typeof(Brush), typeof(CircularProgressBar));

		/// <summary>The Brush to use for rendering the progress bar track.</summary>
		public Brush TrackBrush {
			get { return (Brush)this.GetValue(TrackBrushProperty); }
			set { this.SetValue(TrackBrushProperty, value); }
		}
	}
}
