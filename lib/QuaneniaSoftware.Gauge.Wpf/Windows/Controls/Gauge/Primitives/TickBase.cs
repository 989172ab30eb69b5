// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls;

	/// <summary>The base class of the tick marks and tick labels of a tick set.</summary>
	public abstract class TickBase : GaugeElement {
		/// <summary>Identifies the <see cref="Angle"/> dependency property.</summary>
		public static readonly DependencyProperty AngleProperty = DependencyProperty.Register(nameof(Angle), typeof(double), typeof(TickBase), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the angle used to render the tick.</summary>
		public double Angle {
			get { return (double)this.GetValue(AngleProperty); }
			set { this.SetValue(AngleProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(TickBase), new PropertyMetadata(Brushes.Black));

		/// <summary>Gets or sets the border brush.</summary>
		public Brush BorderBrush {
			get { return (Brush)this.GetValue(BorderBrushProperty); }
			set { this.SetValue(BorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderDashStyle"/> dependency property.</summary>
		public static readonly DependencyProperty BorderDashStyleProperty = DependencyProperty.Register(nameof(BorderDashStyle), typeof(DashStyle), typeof(TickBase), new PropertyMetadata(DashStyles.Solid));

		/// <summary>Gets or sets the border dash style.</summary>
		public DashStyle BorderDashStyle {
			get { return (DashStyle)this.GetValue(BorderDashStyleProperty); }
			set { this.SetValue(BorderDashStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderWidth"/> dependency property.</summary>
		public static readonly DependencyProperty BorderWidthProperty = DependencyProperty.Register(nameof(BorderWidth), typeof(double), typeof(TickBase), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the border width.</summary>
		public double BorderWidth {
			get { return (double)this.GetValue(BorderWidthProperty); }
			set { this.SetValue(BorderWidthProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasDropShadow"/> dependency property.</summary>
		public static readonly DependencyProperty HasDropShadowProperty = DependencyProperty.Register(nameof(HasDropShadow), typeof(bool), typeof(TickBase), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether this instance has a drop shadow.</summary>
		public bool HasDropShadow {
			get { return (bool)this.GetValue(HasDropShadowProperty); }
			set { this.SetValue(HasDropShadowProperty, value); }
		}

		/// <summary>Identifies the <see cref="IntervalOrigin"/> dependency property.</summary>
		public static readonly DependencyProperty IntervalOriginProperty = DependencyProperty.Register(nameof(IntervalOrigin), typeof(IntervalOrigin), typeof(TickBase), new PropertyMetadata(IntervalOrigin.Start));

		/// <summary>Gets or sets the interval origin.</summary>
		public IntervalOrigin IntervalOrigin {
			get { return (IntervalOrigin)this.GetValue(IntervalOriginProperty); }
			set { this.SetValue(IntervalOriginProperty, value); }
		}

		/// <summary>Identifies the <see cref="MajorInterval"/> dependency property.</summary>
		public static readonly DependencyProperty MajorIntervalProperty = DependencyProperty.Register(nameof(MajorInterval), typeof(double), typeof(TickBase), new PropertyMetadata(10.0));

		/// <summary>Gets or sets the major interval.</summary>
		public double MajorInterval {
			get { return (double)this.GetValue(MajorIntervalProperty); }
			set { this.SetValue(MajorIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="MajorIntervalType"/> dependency property.</summary>
		public static readonly DependencyProperty MajorIntervalTypeProperty = DependencyProperty.Register(nameof(MajorIntervalType), typeof(IntervalType), typeof(TickBase), new PropertyMetadata(IntervalType.Step));

		/// <summary>Gets or sets the major interval type.</summary>
		public IntervalType MajorIntervalType {
			get { return (IntervalType)this.GetValue(MajorIntervalTypeProperty); }
			set { this.SetValue(MajorIntervalTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinorInterval"/> dependency property.</summary>
		public static readonly DependencyProperty MinorIntervalProperty = DependencyProperty.Register(nameof(MinorInterval), typeof(double), typeof(TickBase), new PropertyMetadata(10.0));

		/// <summary>Gets or sets the minor interval.</summary>
		public double MinorInterval {
			get { return (double)this.GetValue(MinorIntervalProperty); }
			set { this.SetValue(MinorIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinorIntervalType"/> dependency property.</summary>
		public static readonly DependencyProperty MinorIntervalTypeProperty = DependencyProperty.Register(nameof(MinorIntervalType), typeof(IntervalType), typeof(TickBase), new PropertyMetadata(IntervalType.Step));

		/// <summary>Gets or sets the minor interval type.</summary>
		public IntervalType MinorIntervalType {
			get { return (IntervalType)this.GetValue(MinorIntervalTypeProperty); }
			set { this.SetValue(MinorIntervalTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScaleOffset"/> dependency property.</summary>
		public static readonly DependencyProperty ScaleOffsetProperty = DependencyProperty.Register(nameof(ScaleOffset), typeof(Unit), typeof(TickBase), new PropertyMetadata(Unit.Pixel(0)));

		/// <summary>Gets or sets the offset from the scale based on the ScalePlacement.</summary>
		public Unit ScaleOffset {
			get { return (Unit)this.GetValue(ScaleOffsetProperty); }
			set { this.SetValue(ScaleOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScalePlacement"/> dependency property.</summary>
		public static readonly DependencyProperty ScalePlacementProperty = DependencyProperty.Register(nameof(ScalePlacement), typeof(ScalePlacement), typeof(TickBase), new PropertyMetadata(ScalePlacement.Outside));

		/// <summary>Gets or sets the placement of the tick relative to the scale.</summary>
		public ScalePlacement ScalePlacement {
			get { return (ScalePlacement)this.GetValue(ScalePlacementProperty); }
			set { this.SetValue(ScalePlacementProperty, value); }
		}
	}

	/// <summary>The base class of the ticks of a circular tick set.</summary>
	public abstract class CircularTickBase : TickBase {
	}

	/// <summary>The base class of the ticks of a linear tick set.</summary>
	public abstract class LinearTickBase : TickBase {
	}

	/// <summary>The base class of the tick marks of a circular tick set.</summary>
	public abstract class CircularTickMarkBase : CircularTickBase {
		/// <summary>Identifies the <see cref="Background"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(CircularTickMarkBase), new PropertyMetadata(Brushes.WhiteSmoke));

		/// <summary>Gets or sets the background brush.</summary>
		public Brush Background {
			get { return (Brush)this.GetValue(BackgroundProperty); }
			set { this.SetValue(BackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="Geometry"/> dependency property.</summary>
		public static readonly DependencyProperty GeometryProperty = DependencyProperty.Register(nameof(Geometry), typeof(Geometry), typeof(CircularTickMarkBase), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry.</summary>
		public Geometry Geometry {
			get { return (Geometry)this.GetValue(GeometryProperty); }
			set { this.SetValue(GeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(CircularTickMarkBase), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image.</summary>
		public ImageSource ImageSource {
			get { return (ImageSource)this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="TickMarkAscent"/> dependency property.</summary>
		public static readonly DependencyProperty TickMarkAscentProperty = DependencyProperty.Register(nameof(TickMarkAscent), typeof(Unit), typeof(CircularTickMarkBase), new PropertyMetadata(Unit.Pixel(1)));

		/// <summary>Gets or sets the ascent of the tick mark.</summary>
		public Unit TickMarkAscent {
			get { return (Unit)this.GetValue(TickMarkAscentProperty); }
			set { this.SetValue(TickMarkAscentProperty, value); }
		}

		/// <summary>Identifies the <see cref="TickMarkExtent"/> dependency property.</summary>
		public static readonly DependencyProperty TickMarkExtentProperty = DependencyProperty.Register(nameof(TickMarkExtent), typeof(Unit), typeof(CircularTickMarkBase), new PropertyMetadata(Unit.Pixel(6)));

		/// <summary>Gets or sets the extent of the tick mark.</summary>
		public Unit TickMarkExtent {
			get { return (Unit)this.GetValue(TickMarkExtentProperty); }
			set { this.SetValue(TickMarkExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="TickMarkType"/> dependency property.</summary>
		public static readonly DependencyProperty TickMarkTypeProperty = DependencyProperty.Register(nameof(TickMarkType), typeof(TickMarkType), typeof(CircularTickMarkBase), new PropertyMetadata(TickMarkType.Line));

		/// <summary>Gets or sets the type of tick mark.</summary>
		public TickMarkType TickMarkType {
			get { return (TickMarkType)this.GetValue(TickMarkTypeProperty); }
			set { this.SetValue(TickMarkTypeProperty, value); }
		}
	}

	/// <summary>The base class of the tick marks of a linear tick set.</summary>
	public abstract class LinearTickMarkBase : LinearTickBase {
		/// <summary>Identifies the <see cref="Background"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(LinearTickMarkBase), new PropertyMetadata(Brushes.WhiteSmoke));

		/// <summary>Gets or sets the background brush.</summary>
		public Brush Background {
			get { return (Brush)this.GetValue(BackgroundProperty); }
			set { this.SetValue(BackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="Geometry"/> dependency property.</summary>
		public static readonly DependencyProperty GeometryProperty = DependencyProperty.Register(nameof(Geometry), typeof(Geometry), typeof(LinearTickMarkBase), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry.</summary>
		public Geometry Geometry {
			get { return (Geometry)this.GetValue(GeometryProperty); }
			set { this.SetValue(GeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(LinearTickMarkBase), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image.</summary>
		public ImageSource ImageSource {
			get { return (ImageSource)this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="TickMarkAscent"/> dependency property.</summary>
		public static readonly DependencyProperty TickMarkAscentProperty = DependencyProperty.Register(nameof(TickMarkAscent), typeof(Unit), typeof(LinearTickMarkBase), new PropertyMetadata(Unit.Pixel(6)));

		/// <summary>Gets or sets the ascent of the tick mark.</summary>
		public Unit TickMarkAscent {
			get { return (Unit)this.GetValue(TickMarkAscentProperty); }
			set { this.SetValue(TickMarkAscentProperty, value); }
		}

		/// <summary>Identifies the <see cref="TickMarkExtent"/> dependency property.</summary>
		public static readonly DependencyProperty TickMarkExtentProperty = DependencyProperty.Register(nameof(TickMarkExtent), typeof(Unit), typeof(LinearTickMarkBase), new PropertyMetadata(Unit.Pixel(1)));

		/// <summary>Gets or sets the extent of the tick mark.</summary>
		public Unit TickMarkExtent {
			get { return (Unit)this.GetValue(TickMarkExtentProperty); }
			set { this.SetValue(TickMarkExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="TickMarkType"/> dependency property.</summary>
		public static readonly DependencyProperty TickMarkTypeProperty = DependencyProperty.Register(nameof(TickMarkType), typeof(TickMarkType), typeof(LinearTickMarkBase), new PropertyMetadata(TickMarkType.Line));

		/// <summary>Gets or sets the type of tick mark.</summary>
		public TickMarkType TickMarkType {
			get { return (TickMarkType)this.GetValue(TickMarkTypeProperty); }
			set { this.SetValue(TickMarkTypeProperty, value); }
		}
	}

	/// <summary>The base class of the tick labels of a circular tick set.</summary>
	public abstract class CircularTickLabelBase : CircularTickBase {
		/// <summary>Identifies the <see cref="FontFamily"/> dependency property.</summary>
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register(nameof(FontFamily), typeof(FontFamily), typeof(CircularTickLabelBase), new PropertyMetadata(SystemFonts.MessageFontFamily));

		/// <summary>Gets or sets the font family.</summary>
		public FontFamily FontFamily {
			get { return (FontFamily)this.GetValue(FontFamilyProperty); }
			set { this.SetValue(FontFamilyProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontSize"/> dependency property.</summary>
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(nameof(FontSize), typeof(Unit), typeof(CircularTickLabelBase), new PropertyMetadata(Unit.Pixel(SystemFonts.MessageFontSize)));

		/// <summary>Gets or sets the font size.</summary>
		public Unit FontSize {
			get { return (Unit)this.GetValue(FontSizeProperty); }
			set { this.SetValue(FontSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontStyle"/> dependency property.</summary>
		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register(nameof(FontStyle), typeof(FontStyle), typeof(CircularTickLabelBase), new PropertyMetadata(SystemFonts.MessageFontStyle));

		/// <summary>Gets or sets the font style.</summary>
		public FontStyle FontStyle {
			get { return (FontStyle)this.GetValue(FontStyleProperty); }
			set { this.SetValue(FontStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontWeight"/> dependency property.</summary>
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register(nameof(FontWeight), typeof(FontWeight), typeof(CircularTickLabelBase), new PropertyMetadata(SystemFonts.MessageFontWeight));

		/// <summary>Gets or sets the font weight.</summary>
		public FontWeight FontWeight {
			get { return (FontWeight)this.GetValue(FontWeightProperty); }
			set { this.SetValue(FontWeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="Foreground"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(nameof(Foreground), typeof(Brush), typeof(CircularTickLabelBase), new PropertyMetadata(Brushes.WhiteSmoke));

		/// <summary>Gets or sets the foreground brush.</summary>
		public Brush Foreground {
			get { return (Brush)this.GetValue(ForegroundProperty); }
			set { this.SetValue(ForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="RoundMode"/> dependency property.</summary>
		public static readonly DependencyProperty RoundModeProperty = DependencyProperty.Register(nameof(RoundMode), typeof(RoundMode), typeof(CircularTickLabelBase), new PropertyMetadata(RoundMode.Nearest));

		/// <summary>Gets or sets a round mode that indicates how to round the values displayed.</summary>
		public RoundMode RoundMode {
			get { return (RoundMode)this.GetValue(RoundModeProperty); }
			set { this.SetValue(RoundModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextFormat"/> dependency property.</summary>
		public static readonly DependencyProperty TextFormatProperty = DependencyProperty.Register(nameof(TextFormat), typeof(string), typeof(CircularTickLabelBase), new PropertyMetadata("{0:G}"));

		/// <summary>Gets or sets the format used to convert the value to a string.</summary>
		public string TextFormat {
			get { return (string)this.GetValue(TextFormatProperty); }
			set { this.SetValue(TextFormatProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextOrientation"/> dependency property.</summary>
		public static readonly DependencyProperty TextOrientationProperty = DependencyProperty.Register(nameof(TextOrientation), typeof(TextOrientation), typeof(CircularTickLabelBase), new PropertyMetadata(TextOrientation.Auto));

		/// <summary>Gets or sets the text orientation.</summary>
		public TextOrientation TextOrientation {
			get { return (TextOrientation)this.GetValue(TextOrientationProperty); }
			set { this.SetValue(TextOrientationProperty, value); }
		}
	}

	/// <summary>The base class of the tick labels of a linear tick set.</summary>
	public abstract class LinearTickLabelBase : LinearTickBase {
		/// <summary>Identifies the <see cref="FontFamily"/> dependency property.</summary>
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register(nameof(FontFamily), typeof(FontFamily), typeof(LinearTickLabelBase), new PropertyMetadata(SystemFonts.MessageFontFamily));

		/// <summary>Gets or sets the font family.</summary>
		public FontFamily FontFamily {
			get { return (FontFamily)this.GetValue(FontFamilyProperty); }
			set { this.SetValue(FontFamilyProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontSize"/> dependency property.</summary>
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(nameof(FontSize), typeof(Unit), typeof(LinearTickLabelBase), new PropertyMetadata(Unit.Pixel(SystemFonts.MessageFontSize)));

		/// <summary>Gets or sets the font size.</summary>
		public Unit FontSize {
			get { return (Unit)this.GetValue(FontSizeProperty); }
			set { this.SetValue(FontSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontStyle"/> dependency property.</summary>
		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register(nameof(FontStyle), typeof(FontStyle), typeof(LinearTickLabelBase), new PropertyMetadata(SystemFonts.MessageFontStyle));

		/// <summary>Gets or sets the font style.</summary>
		public FontStyle FontStyle {
			get { return (FontStyle)this.GetValue(FontStyleProperty); }
			set { this.SetValue(FontStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontWeight"/> dependency property.</summary>
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register(nameof(FontWeight), typeof(FontWeight), typeof(LinearTickLabelBase), new PropertyMetadata(SystemFonts.MessageFontWeight));

		/// <summary>Gets or sets the font weight.</summary>
		public FontWeight FontWeight {
			get { return (FontWeight)this.GetValue(FontWeightProperty); }
			set { this.SetValue(FontWeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="Foreground"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(nameof(Foreground), typeof(Brush), typeof(LinearTickLabelBase), new PropertyMetadata(Brushes.WhiteSmoke));

		/// <summary>Gets or sets the foreground brush.</summary>
		public Brush Foreground {
			get { return (Brush)this.GetValue(ForegroundProperty); }
			set { this.SetValue(ForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="RoundMode"/> dependency property.</summary>
		public static readonly DependencyProperty RoundModeProperty = DependencyProperty.Register(nameof(RoundMode), typeof(RoundMode), typeof(LinearTickLabelBase), new PropertyMetadata(RoundMode.Nearest));

		/// <summary>Gets or sets a round mode that indicates how to round the values displayed.</summary>
		public RoundMode RoundMode {
			get { return (RoundMode)this.GetValue(RoundModeProperty); }
			set { this.SetValue(RoundModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextFormat"/> dependency property.</summary>
		public static readonly DependencyProperty TextFormatProperty = DependencyProperty.Register(nameof(TextFormat), typeof(string), typeof(LinearTickLabelBase), new PropertyMetadata("{0:G}"));

		/// <summary>Gets or sets the format used to convert the value to a string.</summary>
		public string TextFormat {
			get { return (string)this.GetValue(TextFormatProperty); }
			set { this.SetValue(TextFormatProperty, value); }
		}
	}
}
