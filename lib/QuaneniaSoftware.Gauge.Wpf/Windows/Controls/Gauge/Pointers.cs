// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge {
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Gauge.Primitives;

	/// <summary>A pointer that fills an arc of a circular tick set up to its value.</summary>
	public class CircularPointerBar : CircularPointerBase {
		/// <summary>Identifies the <see cref="BarOrigin"/> dependency property.</summary>
		public static readonly DependencyProperty BarOriginProperty = DependencyProperty.Register(nameof(BarOrigin), typeof(PointerBarOrigin), typeof(CircularPointerBar), new PropertyMetadata(PointerBarOrigin.Start));

		/// <summary>Gets or sets the origin of the bar.</summary>
		public PointerBarOrigin BarOrigin {
			get { return (PointerBarOrigin)this.GetValue(BarOriginProperty); }
			set { this.SetValue(BarOriginProperty, value); }
		}

		static CircularPointerBar() {
			PointerAscentProperty.OverrideMetadata(typeof(CircularPointerBar), new PropertyMetadata(Unit.Pixel(5)));
			PointerExtentProperty.OverrideMetadata(typeof(CircularPointerBar), new PropertyMetadata(Unit.Pixel(10)));
		}
	}

	/// <summary>The cap drawn at the center of a circular gauge's needles.</summary>
	public class CircularPointerCap : CircularPointerBase {
		/// <summary>Identifies the <see cref="CanRotate"/> dependency property.</summary>
		public static readonly DependencyProperty CanRotateProperty = DependencyProperty.Register(nameof(CanRotate), typeof(bool), typeof(CircularPointerCap), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the circular pointer cap should be rotated to point to the associated value.</summary>
		public bool CanRotate {
			get { return (bool)this.GetValue(CanRotateProperty); }
			set { this.SetValue(CanRotateProperty, value); }
		}

		/// <summary>Identifies the <see cref="CapType"/> dependency property.</summary>
		public static readonly DependencyProperty CapTypeProperty = DependencyProperty.Register(nameof(CapType), typeof(PointerCapType), typeof(CircularPointerCap), new PropertyMetadata(PointerCapType.Cap1));

		/// <summary>Gets or sets the type of cap rendered.</summary>
		public PointerCapType CapType {
			get { return (PointerCapType)this.GetValue(CapTypeProperty); }
			set { this.SetValue(CapTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Geometry"/> dependency property.</summary>
		public static readonly DependencyProperty GeometryProperty = DependencyProperty.Register(nameof(Geometry), typeof(Geometry), typeof(CircularPointerCap), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry.</summary>
		public Geometry Geometry {
			get { return (Geometry)this.GetValue(GeometryProperty); }
			set { this.SetValue(GeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(CircularPointerCap), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image.</summary>
		public ImageSource ImageSource {
			get { return (ImageSource)this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsBackgroundEffectEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsBackgroundEffectEnabledProperty = DependencyProperty.Register(nameof(IsBackgroundEffectEnabled), typeof(bool), typeof(CircularPointerCap), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether a special effect should be rendered for the background of the cap.</summary>
		public bool IsBackgroundEffectEnabled {
			get { return (bool)this.GetValue(IsBackgroundEffectEnabledProperty); }
			set { this.SetValue(IsBackgroundEffectEnabledProperty, value); }
		}

		static CircularPointerCap() {
			PointerExtentProperty.OverrideMetadata(typeof(CircularPointerCap), new PropertyMetadata(Unit.Pixel(20)));
		}
	}

	/// <summary>A pointer that shows its value as text on a circular tick set.</summary>
	public class CircularPointerLabel : CircularPointerBase {
		/// <summary>Identifies the <see cref="FontFamily"/> dependency property.</summary>
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register(nameof(FontFamily), typeof(FontFamily), typeof(CircularPointerLabel), new PropertyMetadata(SystemFonts.MessageFontFamily));

		/// <summary>Gets or sets the font family.</summary>
		public FontFamily FontFamily {
			get { return (FontFamily)this.GetValue(FontFamilyProperty); }
			set { this.SetValue(FontFamilyProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontSize"/> dependency property.</summary>
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(nameof(FontSize), typeof(Unit), typeof(CircularPointerLabel), new PropertyMetadata(Unit.Pixel(SystemFonts.MessageFontSize)));

		/// <summary>Gets or sets the font size.</summary>
		public Unit FontSize {
			get { return (Unit)this.GetValue(FontSizeProperty); }
			set { this.SetValue(FontSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontStyle"/> dependency property.</summary>
		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register(nameof(FontStyle), typeof(FontStyle), typeof(CircularPointerLabel), new PropertyMetadata(SystemFonts.MessageFontStyle));

		/// <summary>Gets or sets the font style.</summary>
		public FontStyle FontStyle {
			get { return (FontStyle)this.GetValue(FontStyleProperty); }
			set { this.SetValue(FontStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontWeight"/> dependency property.</summary>
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register(nameof(FontWeight), typeof(FontWeight), typeof(CircularPointerLabel), new PropertyMetadata(SystemFonts.MessageFontWeight));

		/// <summary>Gets or sets the font weight.</summary>
		public FontWeight FontWeight {
			get { return (FontWeight)this.GetValue(FontWeightProperty); }
			set { this.SetValue(FontWeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="Foreground"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(nameof(Foreground), typeof(Brush), typeof(CircularPointerLabel), new PropertyMetadata(Brushes.WhiteSmoke));

		/// <summary>Gets or sets the foreground brush.</summary>
		public Brush Foreground {
			get { return (Brush)this.GetValue(ForegroundProperty); }
			set { this.SetValue(ForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="RoundMode"/> dependency property.</summary>
		public static readonly DependencyProperty RoundModeProperty = DependencyProperty.Register(nameof(RoundMode), typeof(RoundMode), typeof(CircularPointerLabel), new PropertyMetadata(RoundMode.Nearest));

		/// <summary>Gets or sets a round mode that indicates how to round the values displayed.</summary>
		public RoundMode RoundMode {
			get { return (RoundMode)this.GetValue(RoundModeProperty); }
			set { this.SetValue(RoundModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Text"/> dependency property.</summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(CircularPointerLabel), new PropertyMetadata(default(string)));

		/// <summary>Gets or sets the text that should be rendered at the specified value.</summary>
		public string Text {
			get { return (string)this.GetValue(TextProperty); }
			set { this.SetValue(TextProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextFormat"/> dependency property.</summary>
		public static readonly DependencyProperty TextFormatProperty = DependencyProperty.Register(nameof(TextFormat), typeof(string), typeof(CircularPointerLabel), new PropertyMetadata("{0:G}"));

		/// <summary>Gets or sets the format used to convert the value to a string.</summary>
		public string TextFormat {
			get { return (string)this.GetValue(TextFormatProperty); }
			set { this.SetValue(TextFormatProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextOrientation"/> dependency property.</summary>
		public static readonly DependencyProperty TextOrientationProperty = DependencyProperty.Register(nameof(TextOrientation), typeof(TextOrientation), typeof(CircularPointerLabel), new PropertyMetadata(TextOrientation.Auto));

		/// <summary>Gets or sets the text orientation.</summary>
		public TextOrientation TextOrientation {
			get { return (TextOrientation)this.GetValue(TextOrientationProperty); }
			set { this.SetValue(TextOrientationProperty, value); }
		}
	}

	/// <summary>A pointer that shows its value with a marker on a circular tick set.</summary>
	public class CircularPointerMarker : CircularPointerBase {
		/// <summary>Identifies the <see cref="Geometry"/> dependency property.</summary>
		public static readonly DependencyProperty GeometryProperty = DependencyProperty.Register(nameof(Geometry), typeof(Geometry), typeof(CircularPointerMarker), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry.</summary>
		public Geometry Geometry {
			get { return (Geometry)this.GetValue(GeometryProperty); }
			set { this.SetValue(GeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(CircularPointerMarker), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image.</summary>
		public ImageSource ImageSource {
			get { return (ImageSource)this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="MarkerType"/> dependency property.</summary>
		public static readonly DependencyProperty MarkerTypeProperty = DependencyProperty.Register(nameof(MarkerType), typeof(PointerMarkerType), typeof(CircularPointerMarker), new PropertyMetadata(PointerMarkerType.CustomGeometry));

		/// <summary>Gets or sets the type of marker rendered.</summary>
		public PointerMarkerType MarkerType {
			get { return (PointerMarkerType)this.GetValue(MarkerTypeProperty); }
			set { this.SetValue(MarkerTypeProperty, value); }
		}

		static CircularPointerMarker() {
			PointerAscentProperty.OverrideMetadata(typeof(CircularPointerMarker), new PropertyMetadata(Unit.Pixel(10)));
			PointerExtentProperty.OverrideMetadata(typeof(CircularPointerMarker), new PropertyMetadata(Unit.Pixel(20)));
		}
	}

	/// <summary>A needle that points to its value on a circular tick set.</summary>
	public class CircularPointerNeedle : CircularPointerBase {
		/// <summary>Identifies the <see cref="Geometry"/> dependency property.</summary>
		public static readonly DependencyProperty GeometryProperty = DependencyProperty.Register(nameof(Geometry), typeof(Geometry), typeof(CircularPointerNeedle), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry.</summary>
		public Geometry Geometry {
			get { return (Geometry)this.GetValue(GeometryProperty); }
			set { this.SetValue(GeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(CircularPointerNeedle), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image.</summary>
		public ImageSource ImageSource {
			get { return (ImageSource)this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="NeedleType"/> dependency property.</summary>
		public static readonly DependencyProperty NeedleTypeProperty = DependencyProperty.Register(nameof(NeedleType), typeof(PointerNeedleType), typeof(CircularPointerNeedle), new PropertyMetadata(PointerNeedleType.Needle1));

		/// <summary>Gets or sets the type of needle rendered.</summary>
		public PointerNeedleType NeedleType {
			get { return (PointerNeedleType)this.GetValue(NeedleTypeProperty); }
			set { this.SetValue(NeedleTypeProperty, value); }
		}

		static CircularPointerNeedle() {
			PointerAscentProperty.OverrideMetadata(typeof(CircularPointerNeedle), new PropertyMetadata(Unit.Percentage(10)));
			PointerExtentProperty.OverrideMetadata(typeof(CircularPointerNeedle), new PropertyMetadata(Unit.Percentage(100)));
		}
	}

	/// <summary>A pointer that fills a linear tick set up to its value.</summary>
	public class LinearPointerBar : LinearPointerBase {
		/// <summary>Identifies the <see cref="BarOrigin"/> dependency property.</summary>
		public static readonly DependencyProperty BarOriginProperty = DependencyProperty.Register(nameof(BarOrigin), typeof(PointerBarOrigin), typeof(LinearPointerBar), new PropertyMetadata(PointerBarOrigin.Start));

		/// <summary>Gets or sets the origin of the bar.</summary>
		public PointerBarOrigin BarOrigin {
			get { return (PointerBarOrigin)this.GetValue(BarOriginProperty); }
			set { this.SetValue(BarOriginProperty, value); }
		}

		/// <summary>Identifies the <see cref="BarType"/> dependency property.</summary>
		public static readonly DependencyProperty BarTypeProperty = DependencyProperty.Register(nameof(BarType), typeof(PointerBarType), typeof(LinearPointerBar), new PropertyMetadata(PointerBarType.Transparent));

		/// <summary>Gets or sets the type of bar rendered.</summary>
		public PointerBarType BarType {
			get { return (PointerBarType)this.GetValue(BarTypeProperty); }
			set { this.SetValue(BarTypeProperty, value); }
		}

		static LinearPointerBar() {
			PointerAscentProperty.OverrideMetadata(typeof(LinearPointerBar), new PropertyMetadata(Unit.Pixel(10)));
			PointerExtentProperty.OverrideMetadata(typeof(LinearPointerBar), new PropertyMetadata(Unit.Pixel(10)));
		}
	}

	/// <summary>A pointer that shows its value as text on a linear tick set.</summary>
	public class LinearPointerLabel : LinearPointerBase {
		/// <summary>Identifies the <see cref="FontFamily"/> dependency property.</summary>
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register(nameof(FontFamily), typeof(FontFamily), typeof(LinearPointerLabel), new PropertyMetadata(SystemFonts.MessageFontFamily));

		/// <summary>Gets or sets the font family.</summary>
		public FontFamily FontFamily {
			get { return (FontFamily)this.GetValue(FontFamilyProperty); }
			set { this.SetValue(FontFamilyProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontSize"/> dependency property.</summary>
		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(nameof(FontSize), typeof(Unit), typeof(LinearPointerLabel), new PropertyMetadata(Unit.Pixel(SystemFonts.MessageFontSize)));

		/// <summary>Gets or sets the font size.</summary>
		public Unit FontSize {
			get { return (Unit)this.GetValue(FontSizeProperty); }
			set { this.SetValue(FontSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontStyle"/> dependency property.</summary>
		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register(nameof(FontStyle), typeof(FontStyle), typeof(LinearPointerLabel), new PropertyMetadata(SystemFonts.MessageFontStyle));

		/// <summary>Gets or sets the font style.</summary>
		public FontStyle FontStyle {
			get { return (FontStyle)this.GetValue(FontStyleProperty); }
			set { this.SetValue(FontStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="FontWeight"/> dependency property.</summary>
		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register(nameof(FontWeight), typeof(FontWeight), typeof(LinearPointerLabel), new PropertyMetadata(SystemFonts.MessageFontWeight));

		/// <summary>Gets or sets the font weight.</summary>
		public FontWeight FontWeight {
			get { return (FontWeight)this.GetValue(FontWeightProperty); }
			set { this.SetValue(FontWeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="Foreground"/> dependency property.</summary>
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(nameof(Foreground), typeof(Brush), typeof(LinearPointerLabel), new PropertyMetadata(Brushes.WhiteSmoke));

		/// <summary>Gets or sets the foreground brush.</summary>
		public Brush Foreground {
			get { return (Brush)this.GetValue(ForegroundProperty); }
			set { this.SetValue(ForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="RoundMode"/> dependency property.</summary>
		public static readonly DependencyProperty RoundModeProperty = DependencyProperty.Register(nameof(RoundMode), typeof(RoundMode), typeof(LinearPointerLabel), new PropertyMetadata(RoundMode.Nearest));

		/// <summary>Gets or sets a round mode that indicates how to round the values displayed.</summary>
		public RoundMode RoundMode {
			get { return (RoundMode)this.GetValue(RoundModeProperty); }
			set { this.SetValue(RoundModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Text"/> dependency property.</summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(LinearPointerLabel), new PropertyMetadata(default(string)));

		/// <summary>Gets or sets the text that should be rendered at the specified value.</summary>
		public string Text {
			get { return (string)this.GetValue(TextProperty); }
			set { this.SetValue(TextProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextFormat"/> dependency property.</summary>
		public static readonly DependencyProperty TextFormatProperty = DependencyProperty.Register(nameof(TextFormat), typeof(string), typeof(LinearPointerLabel), new PropertyMetadata("{0:G}"));

		/// <summary>Gets or sets the format used to convert the value to a string.</summary>
		public string TextFormat {
			get { return (string)this.GetValue(TextFormatProperty); }
			set { this.SetValue(TextFormatProperty, value); }
		}
	}

	/// <summary>A pointer that shows its value with a marker on a linear tick set.</summary>
	public class LinearPointerMarker : LinearPointerBase {
		/// <summary>Identifies the <see cref="Geometry"/> dependency property.</summary>
		public static readonly DependencyProperty GeometryProperty = DependencyProperty.Register(nameof(Geometry), typeof(Geometry), typeof(LinearPointerMarker), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry.</summary>
		public Geometry Geometry {
			get { return (Geometry)this.GetValue(GeometryProperty); }
			set { this.SetValue(GeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="ImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(LinearPointerMarker), new PropertyMetadata(default(ImageSource)));

		/// <summary>Gets or sets the source of a custom image.</summary>
		public ImageSource ImageSource {
			get { return (ImageSource)this.GetValue(ImageSourceProperty); }
			set { this.SetValue(ImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="MarkerType"/> dependency property.</summary>
		public static readonly DependencyProperty MarkerTypeProperty = DependencyProperty.Register(nameof(MarkerType), typeof(PointerMarkerType), typeof(LinearPointerMarker), new PropertyMetadata(PointerMarkerType.CustomGeometry));

		/// <summary>Gets or sets the type of marker rendered.</summary>
		public PointerMarkerType MarkerType {
			get { return (PointerMarkerType)this.GetValue(MarkerTypeProperty); }
			set { this.SetValue(MarkerTypeProperty, value); }
		}

		static LinearPointerMarker() {
			PointerAscentProperty.OverrideMetadata(typeof(LinearPointerMarker), new PropertyMetadata(Unit.Pixel(20)));
			PointerExtentProperty.OverrideMetadata(typeof(LinearPointerMarker), new PropertyMetadata(Unit.Pixel(10)));
		}
	}
}
