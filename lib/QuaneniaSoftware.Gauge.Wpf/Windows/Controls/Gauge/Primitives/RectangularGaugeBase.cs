// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>The base class of the rectangular gauges.</summary>
	public abstract class RectangularGaugeBase : GaugeBase {
		/// <summary>Identifies the <see cref="BackgroundGeometry"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundGeometryProperty = DependencyProperty.Register(nameof(BackgroundGeometry), typeof(Geometry), typeof(RectangularGaugeBase), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry used for the frame background.</summary>
		public Geometry BackgroundGeometry {
			get { return (Geometry)this.GetValue(BackgroundGeometryProperty); }
			set { this.SetValue(BackgroundGeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="BackgroundImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundImageSourceProperty = DependencyProperty.Register(nameof(BackgroundImageSource), typeof(ImageSource), typeof(RectangularGaugeBase), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image used for the frame background.</summary>
		public ImageSource BackgroundImageSource {
			get { return (ImageSource)this.GetValue(BackgroundImageSourceProperty); }
			set { this.SetValue(BackgroundImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="BackgroundSizeRatio"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundSizeRatioProperty = DependencyProperty.Register(nameof(BackgroundSizeRatio), typeof(double), typeof(RectangularGaugeBase), new PropertyMetadata(0.88));

		/// <summary>Gets or sets the size of the frame background as a ratio of the ActualWidth and ActualHeight properties.</summary>
		public double BackgroundSizeRatio {
			get { return (double)this.GetValue(BackgroundSizeRatioProperty); }
			set { this.SetValue(BackgroundSizeRatioProperty, value); }
		}

		/// <summary>Identifies the <see cref="BackgroundType"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundTypeProperty = DependencyProperty.Register(nameof(BackgroundType), typeof(RectangularBackgroundType), typeof(RectangularGaugeBase), new PropertyMetadata(RectangularBackgroundType.Ring3));

		/// <summary>Gets or sets the type of frame background to be rendered.</summary>
		public RectangularBackgroundType BackgroundType {
			get { return (RectangularBackgroundType)this.GetValue(BackgroundTypeProperty); }
			set { this.SetValue(BackgroundTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="FrameType"/> dependency property.</summary>
		public static readonly DependencyProperty FrameTypeProperty = DependencyProperty.Register(nameof(FrameType), typeof(RectangularFrameType), typeof(RectangularGaugeBase), new PropertyMetadata(RectangularFrameType.Rectangular));

		/// <summary>Gets or sets the frame type.</summary>
		public RectangularFrameType FrameType {
			get { return (RectangularFrameType)this.GetValue(FrameTypeProperty); }
			set { this.SetValue(FrameTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="GlassType"/> dependency property.</summary>
		public static readonly DependencyProperty GlassTypeProperty = DependencyProperty.Register(nameof(GlassType), typeof(RectangularGlassType), typeof(RectangularGaugeBase), new PropertyMetadata(RectangularGlassType.ExtraHigh));

		/// <summary>Gets or sets the type of glass effect rendered.</summary>
		public RectangularGlassType GlassType {
			get { return (RectangularGlassType)this.GetValue(GlassTypeProperty); }
			set { this.SetValue(GlassTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="RimGeometry"/> dependency property.</summary>
		public static readonly DependencyProperty RimGeometryProperty = DependencyProperty.Register(nameof(RimGeometry), typeof(Geometry), typeof(RectangularGaugeBase), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry used for the frame rim.</summary>
		public Geometry RimGeometry {
			get { return (Geometry)this.GetValue(RimGeometryProperty); }
			set { this.SetValue(RimGeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="RimImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty RimImageSourceProperty = DependencyProperty.Register(nameof(RimImageSource), typeof(ImageSource), typeof(RectangularGaugeBase), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image used for the frame rim.</summary>
		public ImageSource RimImageSource {
			get { return (ImageSource)this.GetValue(RimImageSourceProperty); }
			set { this.SetValue(RimImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="RimType"/> dependency property.</summary>
		public static readonly DependencyProperty RimTypeProperty = DependencyProperty.Register(nameof(RimType), typeof(RectangularRimType), typeof(RectangularGaugeBase), new PropertyMetadata(RectangularRimType.Ring2));

		/// <summary>Gets or sets the type of frame rim to be rendered.</summary>
		public RectangularRimType RimType {
			get { return (RectangularRimType)this.GetValue(RimTypeProperty); }
			set { this.SetValue(RimTypeProperty, value); }
		}
	}
}
