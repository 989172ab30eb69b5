// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>The base class of the round gauges.</summary>
	public abstract class CircularGaugeBase : GaugeBase {
		/// <summary>Identifies the <see cref="BackgroundGeometry"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundGeometryProperty = DependencyProperty.Register(nameof(BackgroundGeometry), typeof(Geometry), typeof(CircularGaugeBase), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry used for the frame background.</summary>
		public Geometry BackgroundGeometry {
			get { return (Geometry)this.GetValue(BackgroundGeometryProperty); }
			set { this.SetValue(BackgroundGeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="BackgroundImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundImageSourceProperty = DependencyProperty.Register(nameof(BackgroundImageSource), typeof(ImageSource), typeof(CircularGaugeBase), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image used for the frame background.</summary>
		public ImageSource BackgroundImageSource {
			get { return (ImageSource)this.GetValue(BackgroundImageSourceProperty); }
			set { this.SetValue(BackgroundImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="BackgroundRadiusRatio"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundRadiusRatioProperty = DependencyProperty.Register(nameof(BackgroundRadiusRatio), typeof(double), typeof(CircularGaugeBase), new PropertyMetadata(0.7846));

		/// <summary>Gets or sets the radius of the frame background as a ratio of the Radius property.</summary>
		public double BackgroundRadiusRatio {
			get { return (double)this.GetValue(BackgroundRadiusRatioProperty); }
			set { this.SetValue(BackgroundRadiusRatioProperty, value); }
		}

		/// <summary>Identifies the <see cref="BackgroundType"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundTypeProperty = DependencyProperty.Register(nameof(BackgroundType), typeof(CircularBackgroundType), typeof(CircularGaugeBase), new PropertyMetadata(CircularBackgroundType.Ring3));

		/// <summary>Gets or sets the type of frame background to be rendered.</summary>
		public CircularBackgroundType BackgroundType {
			get { return (CircularBackgroundType)this.GetValue(BackgroundTypeProperty); }
			set { this.SetValue(BackgroundTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="FrameType"/> dependency property.</summary>
		public static readonly DependencyProperty FrameTypeProperty = DependencyProperty.Register(nameof(FrameType), typeof(CircularFrameType), typeof(CircularGaugeBase), new PropertyMetadata(CircularFrameType.Circular));

		/// <summary>Gets or sets the frame type.</summary>
		public CircularFrameType FrameType {
			get { return (CircularFrameType)this.GetValue(FrameTypeProperty); }
			set { this.SetValue(FrameTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="GlassType"/> dependency property.</summary>
		public static readonly DependencyProperty GlassTypeProperty = DependencyProperty.Register(nameof(GlassType), typeof(CircularGlassType), typeof(CircularGaugeBase), new PropertyMetadata(CircularGlassType.ExtraHighFaint));

		/// <summary>Gets or sets the type of glass effect rendered.</summary>
		public CircularGlassType GlassType {
			get { return (CircularGlassType)this.GetValue(GlassTypeProperty); }
			set { this.SetValue(GlassTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Radius"/> dependency property.</summary>
		public static readonly DependencyProperty RadiusProperty = DependencyProperty.Register(nameof(Radius), typeof(Unit), typeof(CircularGaugeBase), new PropertyMetadata(Unit.Pixel(100)));

		/// <summary>Gets or sets the radius of the gauge.</summary>
		public Unit Radius {
			get { return (Unit)this.GetValue(RadiusProperty); }
			set { this.SetValue(RadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="RimGeometry"/> dependency property.</summary>
		public static readonly DependencyProperty RimGeometryProperty = DependencyProperty.Register(nameof(RimGeometry), typeof(Geometry), typeof(CircularGaugeBase), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry used for the frame rim.</summary>
		public Geometry RimGeometry {
			get { return (Geometry)this.GetValue(RimGeometryProperty); }
			set { this.SetValue(RimGeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="RimImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty RimImageSourceProperty = DependencyProperty.Register(nameof(RimImageSource), typeof(ImageSource), typeof(CircularGaugeBase), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image used for the frame rim.</summary>
		public ImageSource RimImageSource {
			get { return (ImageSource)this.GetValue(RimImageSourceProperty); }
			set { this.SetValue(RimImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="RimType"/> dependency property.</summary>
		public static readonly DependencyProperty RimTypeProperty = DependencyProperty.Register(nameof(RimType), typeof(CircularRimType), typeof(CircularGaugeBase), new PropertyMetadata(CircularRimType.Ring2));

		/// <summary>Gets or sets the type of frame rim to be rendered.</summary>
		public CircularRimType RimType {
			get { return (CircularRimType)this.GetValue(RimTypeProperty); }
			set { this.SetValue(RimTypeProperty, value); }
		}
	}
}
