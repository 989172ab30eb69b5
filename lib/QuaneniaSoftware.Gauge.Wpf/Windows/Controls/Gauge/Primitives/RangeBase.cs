// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>The base class of the ranges, which mark a band of values on a tick set.</summary>
	public abstract class RangeBase : GaugeElement {
		/// <summary>Identifies the <see cref="Background"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(RangeBase), new PropertyMetadata(Brushes.DarkGoldenrod));

		/// <summary>Gets or sets the background brush.</summary>
		public Brush Background {
			get { return (Brush)this.GetValue(BackgroundProperty); }
			set { this.SetValue(BackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(RangeBase), new PropertyMetadata(Brushes.Black));

		/// <summary>Gets or sets the border brush.</summary>
		public Brush BorderBrush {
			get { return (Brush)this.GetValue(BorderBrushProperty); }
			set { this.SetValue(BorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderDashStyle"/> dependency property.</summary>
		public static readonly DependencyProperty BorderDashStyleProperty = DependencyProperty.Register(nameof(BorderDashStyle), typeof(DashStyle), typeof(RangeBase), new PropertyMetadata(DashStyles.Solid));

		/// <summary>Gets or sets the border dash style.</summary>
		public DashStyle BorderDashStyle {
			get { return (DashStyle)this.GetValue(BorderDashStyleProperty); }
			set { this.SetValue(BorderDashStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderWidth"/> dependency property.</summary>
		public static readonly DependencyProperty BorderWidthProperty = DependencyProperty.Register(nameof(BorderWidth), typeof(double), typeof(RangeBase), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the border width.</summary>
		public double BorderWidth {
			get { return (double)this.GetValue(BorderWidthProperty); }
			set { this.SetValue(BorderWidthProperty, value); }
		}

		/// <summary>Identifies the <see cref="EndValue"/> dependency property.</summary>
		public static readonly DependencyProperty EndValueProperty = DependencyProperty.Register(nameof(EndValue), typeof(double), typeof(RangeBase), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the end value of the range.</summary>
		public double EndValue {
			get { return (double)this.GetValue(EndValueProperty); }
			set { this.SetValue(EndValueProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasDropShadow"/> dependency property.</summary>
		public static readonly DependencyProperty HasDropShadowProperty = DependencyProperty.Register(nameof(HasDropShadow), typeof(bool), typeof(RangeBase), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether this instance has a drop shadow.</summary>
		public bool HasDropShadow {
			get { return (bool)this.GetValue(HasDropShadowProperty); }
			set { this.SetValue(HasDropShadowProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScaleOffset"/> dependency property.</summary>
		public static readonly DependencyProperty ScaleOffsetProperty = DependencyProperty.Register(nameof(ScaleOffset), typeof(Unit), typeof(RangeBase), new PropertyMetadata(Unit.Pixel(0)));

		/// <summary>Gets or sets the offset from the scale based on the ScalePlacement.</summary>
		public Unit ScaleOffset {
			get { return (Unit)this.GetValue(ScaleOffsetProperty); }
			set { this.SetValue(ScaleOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScalePlacement"/> dependency property.</summary>
		public static readonly DependencyProperty ScalePlacementProperty = DependencyProperty.Register(nameof(ScalePlacement), typeof(ScalePlacement), typeof(RangeBase), new PropertyMetadata(ScalePlacement.Outside));

		/// <summary>Gets or sets the placement of the range relative to the scale.</summary>
		public ScalePlacement ScalePlacement {
			get { return (ScalePlacement)this.GetValue(ScalePlacementProperty); }
			set { this.SetValue(ScalePlacementProperty, value); }
		}

		/// <summary>Identifies the <see cref="StartValue"/> dependency property.</summary>
		public static readonly DependencyProperty StartValueProperty = DependencyProperty.Register(nameof(StartValue), typeof(double), typeof(RangeBase), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the start value of the range.</summary>
		public double StartValue {
			get { return (double)this.GetValue(StartValueProperty); }
			set { this.SetValue(StartValueProperty, value); }
		}
	}
}
