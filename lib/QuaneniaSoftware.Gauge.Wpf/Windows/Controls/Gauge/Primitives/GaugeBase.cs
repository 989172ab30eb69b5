// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>The base class of the gauges; its items are the elements (such as other gauges) placed within the gauge.</summary>
	public abstract class GaugeBase : ItemsControl {
		/// <summary>Identifies the <see cref="IsBackgroundEffectEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsBackgroundEffectEnabledProperty = DependencyProperty.Register(nameof(IsBackgroundEffectEnabled), typeof(bool), typeof(GaugeBase), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether a special effect should be rendered for the background of the gauge.</summary>
		public bool IsBackgroundEffectEnabled {
			get { return (bool)this.GetValue(IsBackgroundEffectEnabledProperty); }
			set { this.SetValue(IsBackgroundEffectEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsRimEffectEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsRimEffectEnabledProperty = DependencyProperty.Register(nameof(IsRimEffectEnabled), typeof(bool), typeof(GaugeBase), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether a special effect should be rendered for the rim portion of the gauge.</summary>
		public bool IsRimEffectEnabled {
			get { return (bool)this.GetValue(IsRimEffectEnabledProperty); }
			set { this.SetValue(IsRimEffectEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="Origin"/> dependency property.</summary>
		public static readonly DependencyProperty OriginProperty = DependencyProperty.Register(nameof(Origin), typeof(CoordinateOrigin), typeof(GaugeBase), new PropertyMetadata(CoordinateOrigin.TopLeft));

		/// <summary>Gets or sets the origin of the X and Y coordinates, which is only used when the gauge is embedded inside another gauge.</summary>
		public CoordinateOrigin Origin {
			get { return (CoordinateOrigin)this.GetValue(OriginProperty); }
			set { this.SetValue(OriginProperty, value); }
		}

		/// <summary>Identifies the <see cref="RimBrush"/> dependency property.</summary>
		public static readonly DependencyProperty RimBrushProperty = DependencyProperty.Register(nameof(RimBrush), typeof(Brush), typeof(GaugeBase), new PropertyMetadata(Brushes.DarkGray));

		/// <summary>Gets or sets the rim brush.</summary>
		public Brush RimBrush {
			get { return (Brush)this.GetValue(RimBrushProperty); }
			set { this.SetValue(RimBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="X"/> dependency property.</summary>
		public static readonly DependencyProperty XProperty = DependencyProperty.Register(nameof(X), typeof(Unit), typeof(GaugeBase), new PropertyMetadata(Unit.Pixel(0)));

		/// <summary>Gets or sets the X-coordinate of this gauge, which is only used when the gauge is embedded inside another gauge.</summary>
		public Unit X {
			get { return (Unit)this.GetValue(XProperty); }
			set { this.SetValue(XProperty, value); }
		}

		/// <summary>Identifies the <see cref="Y"/> dependency property.</summary>
		public static readonly DependencyProperty YProperty = DependencyProperty.Register(nameof(Y), typeof(Unit), typeof(GaugeBase), new PropertyMetadata(Unit.Pixel(0)));

		/// <summary>Gets or sets the Y-coordinate of this gauge, which is only used when the gauge is embedded inside another gauge.</summary>
		public Unit Y {
			get { return (Unit)this.GetValue(YProperty); }
			set { this.SetValue(YProperty, value); }
		}
	}
}
