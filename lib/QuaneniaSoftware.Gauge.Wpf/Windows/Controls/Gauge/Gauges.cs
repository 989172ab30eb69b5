// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge {
	using System;
	using System.Collections.ObjectModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Gauge.Primitives;

	/// <summary>A round gauge that shows values on its circular scales.</summary>
	public class CircularGauge : CircularGaugeBase {
		private readonly ObservableCollection<ScaleBase> scales = new ObservableCollection<ScaleBase>();

		/// <summary>Gets the scale elements within the gauge.</summary>
		public ObservableCollection<ScaleBase> Scales {
			get { return this.scales; }
		}
	}

	/// <summary>A rectangular gauge that shows values on its linear scales.</summary>
	public class LinearGauge : RectangularGaugeBase {
		/// <summary>Identifies the <see cref="Orientation"/> dependency property.</summary>
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(LinearGauge), new PropertyMetadata(Orientation.Horizontal));

		/// <summary>Gets or sets the orientation of the gauge.</summary>
		public Orientation Orientation {
			get { return (Orientation)this.GetValue(OrientationProperty); }
			set { this.SetValue(OrientationProperty, value); }
		}

		private readonly ObservableCollection<ScaleBase> scales = new ObservableCollection<ScaleBase>();

		/// <summary>Gets the scale elements within the gauge.</summary>
		public ObservableCollection<ScaleBase> Scales {
			get { return this.scales; }
		}
	}

	/// <summary>A rectangular gauge that shows its value as digital characters.</summary>
	public class DigitalGauge : RectangularGaugeBase {
		/// <summary>Identifies the <see cref="BlinkInterval"/> dependency property.</summary>
		public static readonly DependencyProperty BlinkIntervalProperty = DependencyProperty.Register(nameof(BlinkInterval), typeof(Duration), typeof(DigitalGauge), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(500))));

		/// <summary>Gets or sets the interval used when the lights are blinking.</summary>
		public Duration BlinkInterval {
			get { return (Duration)this.GetValue(BlinkIntervalProperty); }
			set { this.SetValue(BlinkIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterCasing"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterCasingProperty = DependencyProperty.Register(nameof(CharacterCasing), typeof(CharacterCasing), typeof(DigitalGauge), new PropertyMetadata(CharacterCasing.Upper));

		/// <summary>Gets or sets the character casing.</summary>
		public CharacterCasing CharacterCasing {
			get { return (CharacterCasing)this.GetValue(CharacterCasingProperty); }
			set { this.SetValue(CharacterCasingProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterCount"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterCountProperty = DependencyProperty.Register(nameof(CharacterCount), typeof(int), typeof(DigitalGauge), new PropertyMetadata(10));

		/// <summary>Gets or sets the number of characters displayed.</summary>
		public int CharacterCount {
			get { return (int)this.GetValue(CharacterCountProperty); }
			set { this.SetValue(CharacterCountProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterHeight"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterHeightProperty = DependencyProperty.Register(nameof(CharacterHeight), typeof(double), typeof(DigitalGauge), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the height of the characters.</summary>
		public double CharacterHeight {
			get { return (double)this.GetValue(CharacterHeightProperty); }
			set { this.SetValue(CharacterHeightProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterPadding"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterPaddingProperty = DependencyProperty.Register(nameof(CharacterPadding), typeof(Thickness), typeof(DigitalGauge), new PropertyMetadata(new Thickness()));

		/// <summary>Gets or sets the padding of the characters displayed.</summary>
		public Thickness CharacterPadding {
			get { return (Thickness)this.GetValue(CharacterPaddingProperty); }
			set { this.SetValue(CharacterPaddingProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterOverflowAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterOverflowAlignmentProperty = DependencyProperty.Register(nameof(CharacterOverflowAlignment), typeof(DigitalCharacterOverflowAlignment), typeof(DigitalGauge), new PropertyMetadata(DigitalCharacterOverflowAlignment.Start));

		/// <summary>Gets or sets the alignment of the characters when the text is longer than what can be displayed.</summary>
		public DigitalCharacterOverflowAlignment CharacterOverflowAlignment {
			get { return (DigitalCharacterOverflowAlignment)this.GetValue(CharacterOverflowAlignmentProperty); }
			set { this.SetValue(CharacterOverflowAlignmentProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterSegmentThickness"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterSegmentThicknessProperty = DependencyProperty.Register(nameof(CharacterSegmentThickness), typeof(double), typeof(DigitalGauge), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets the thickness of the character segments.</summary>
		public double CharacterSegmentThickness {
			get { return (double)this.GetValue(CharacterSegmentThicknessProperty); }
			set { this.SetValue(CharacterSegmentThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterSpacing"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterSpacingProperty = DependencyProperty.Register(nameof(CharacterSpacing), typeof(double), typeof(DigitalGauge), new PropertyMetadata(5.0));

		/// <summary>Gets or sets the spacing between characters.</summary>
		public double CharacterSpacing {
			get { return (double)this.GetValue(CharacterSpacingProperty); }
			set { this.SetValue(CharacterSpacingProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterType"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterTypeProperty = DependencyProperty.Register(nameof(CharacterType), typeof(DigitalCharacterType), typeof(DigitalGauge), new PropertyMetadata(DigitalCharacterType.SevenSegment));

		/// <summary>Gets or sets the type of the characters displayed.</summary>
		public DigitalCharacterType CharacterType {
			get { return (DigitalCharacterType)this.GetValue(CharacterTypeProperty); }
			set { this.SetValue(CharacterTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="CharacterWidthRatio"/> dependency property.</summary>
		public static readonly DependencyProperty CharacterWidthRatioProperty = DependencyProperty.Register(nameof(CharacterWidthRatio), typeof(double), typeof(DigitalGauge), new PropertyMetadata(0.4));

		/// <summary>Gets or sets the width of the characters as a ratio of the height.</summary>
		public double CharacterWidthRatio {
			get { return (double)this.GetValue(CharacterWidthRatioProperty); }
			set { this.SetValue(CharacterWidthRatioProperty, value); }
		}

		/// <summary>Identifies the <see cref="DimmedBrush"/> dependency property.</summary>
		public static readonly DependencyProperty DimmedBrushProperty = DependencyProperty.Register(nameof(DimmedBrush), typeof(Brush), typeof(DigitalGauge), new PropertyMetadata(new SolidColorBrush(Color.FromArgb(30, 0, 0, 0))));

		/// <summary>Gets or sets the dimmed brush, which is used to render the unlit character segments.</summary>
		public Brush DimmedBrush {
			get { return (Brush)this.GetValue(DimmedBrushProperty); }
			set { this.SetValue(DimmedBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedOffOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty LedOffOpacityProperty = DependencyProperty.Register(nameof(LedOffOpacity), typeof(double), typeof(DigitalGauge), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the opacity of the led lights when off.</summary>
		public double LedOffOpacity {
			get { return (double)this.GetValue(LedOffOpacityProperty); }
			set { this.SetValue(LedOffOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedOnOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty LedOnOpacityProperty = DependencyProperty.Register(nameof(LedOnOpacity), typeof(double), typeof(DigitalGauge), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the opacity of the led lights when on.</summary>
		public double LedOnOpacity {
			get { return (double)this.GetValue(LedOnOpacityProperty); }
			set { this.SetValue(LedOnOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedState"/> dependency property.</summary>
		public static readonly DependencyProperty LedStateProperty = DependencyProperty.Register(nameof(LedState), typeof(LedState), typeof(DigitalGauge), new PropertyMetadata(LedState.On));

		/// <summary>Gets or sets the current state of the led lights.</summary>
		public LedState LedState {
			get { return (LedState)this.GetValue(LedStateProperty); }
			set { this.SetValue(LedStateProperty, value); }
		}

		/// <summary>Identifies the <see cref="RefreshRate"/> dependency property.</summary>
		public static readonly DependencyProperty RefreshRateProperty = DependencyProperty.Register(nameof(RefreshRate), typeof(Duration), typeof(DigitalGauge), new PropertyMetadata(new Duration(TimeSpan.Zero)));

		/// <summary>Gets or sets the refresh rate, which indicates the minimum interval between updates to the value currently being displayed.</summary>
		public Duration RefreshRate {
			get { return (Duration)this.GetValue(RefreshRateProperty); }
			set { this.SetValue(RefreshRateProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScrollInterval"/> dependency property.</summary>
		public static readonly DependencyProperty ScrollIntervalProperty = DependencyProperty.Register(nameof(ScrollInterval), typeof(Duration), typeof(DigitalGauge), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(500))));

		/// <summary>Gets or sets the interval used when scrolling characters.</summary>
		public Duration ScrollInterval {
			get { return (Duration)this.GetValue(ScrollIntervalProperty); }
			set { this.SetValue(ScrollIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScrollState"/> dependency property.</summary>
		public static readonly DependencyProperty ScrollStateProperty = DependencyProperty.Register(nameof(ScrollState), typeof(DigitalCharacterScrollState), typeof(DigitalGauge), new PropertyMetadata(DigitalCharacterScrollState.Continuous));

		/// <summary>Gets or sets the scroll state, which determines how and when the characters should be scrolled.</summary>
		public DigitalCharacterScrollState ScrollState {
			get { return (DigitalCharacterScrollState)this.GetValue(ScrollStateProperty); }
			set { this.SetValue(ScrollStateProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkewAngleX"/> dependency property.</summary>
		public static readonly DependencyProperty SkewAngleXProperty = DependencyProperty.Register(nameof(SkewAngleX), typeof(double), typeof(DigitalGauge), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the skew angle along the X-axis.</summary>
		public double SkewAngleX {
			get { return (double)this.GetValue(SkewAngleXProperty); }
			set { this.SetValue(SkewAngleXProperty, value); }
		}

		/// <summary>Identifies the <see cref="SkewAngleY"/> dependency property.</summary>
		public static readonly DependencyProperty SkewAngleYProperty = DependencyProperty.Register(nameof(SkewAngleY), typeof(double), typeof(DigitalGauge), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the skew angle along the Y-axis.</summary>
		public double SkewAngleY {
			get { return (double)this.GetValue(SkewAngleYProperty); }
			set { this.SetValue(SkewAngleYProperty, value); }
		}

		/// <summary>Identifies the <see cref="TextAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register(nameof(TextAlignment), typeof(DigitalTextAlignment), typeof(DigitalGauge), new PropertyMetadata(DigitalTextAlignment.Right));

		/// <summary>Gets or sets the alignment of the label text.</summary>
		public DigitalTextAlignment TextAlignment {
			get { return (DigitalTextAlignment)this.GetValue(TextAlignmentProperty); }
			set { this.SetValue(TextAlignmentProperty, value); }
		}

		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(object), typeof(DigitalGauge), new PropertyMetadata(default(object)));

		/// <summary>Gets or sets the value displayed by the gauge.</summary>
		public object Value {
			get { return (object)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}
	}

	/// <summary>A round gauge that shows a light that is on, off or blinking.</summary>
	public class Led : CircularGaugeBase {
		/// <summary>Identifies the <see cref="BlinkInterval"/> dependency property.</summary>
		public static readonly DependencyProperty BlinkIntervalProperty = DependencyProperty.Register(nameof(BlinkInterval), typeof(Duration), typeof(Led), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(500))));

		/// <summary>Gets or sets the interval used when the lights are blinking.</summary>
		public Duration BlinkInterval {
			get { return (Duration)this.GetValue(BlinkIntervalProperty); }
			set { this.SetValue(BlinkIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsLedEffectEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsLedEffectEnabledProperty = DependencyProperty.Register(nameof(IsLedEffectEnabled), typeof(bool), typeof(Led), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether a special effect should be rendered for the led.</summary>
		public bool IsLedEffectEnabled {
			get { return (bool)this.GetValue(IsLedEffectEnabledProperty); }
			set { this.SetValue(IsLedEffectEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsOffDelayEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsOffDelayEnabledProperty = DependencyProperty.Register(nameof(IsOffDelayEnabled), typeof(bool), typeof(Led), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether a Led.BlinkInterval delay is applied before the led transitions from LedState.On to LedState.Off.</summary>
		public bool IsOffDelayEnabled {
			get { return (bool)this.GetValue(IsOffDelayEnabledProperty); }
			set { this.SetValue(IsOffDelayEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedBackground"/> dependency property.</summary>
		public static readonly DependencyProperty LedBackgroundProperty = DependencyProperty.Register(nameof(LedBackground), typeof(Brush), typeof(Led), new PropertyMetadata(Brushes.DarkGray));

		/// <summary>Gets or sets the background brush, which is used to render the led light.</summary>
		public Brush LedBackground {
			get { return (Brush)this.GetValue(LedBackgroundProperty); }
			set { this.SetValue(LedBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty LedBorderBrushProperty = DependencyProperty.Register(nameof(LedBorderBrush), typeof(Brush), typeof(Led), new PropertyMetadata(Brushes.Black));

		/// <summary>Gets or sets the border brush, which is used to render the led light.</summary>
		public Brush LedBorderBrush {
			get { return (Brush)this.GetValue(LedBorderBrushProperty); }
			set { this.SetValue(LedBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedBorderThickness"/> dependency property.</summary>
		public static readonly DependencyProperty LedBorderThicknessProperty = DependencyProperty.Register(nameof(LedBorderThickness), typeof(double), typeof(Led), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the border thickness, which is used to render the led light.</summary>
		public double LedBorderThickness {
			get { return (double)this.GetValue(LedBorderThicknessProperty); }
			set { this.SetValue(LedBorderThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedForeground"/> dependency property.</summary>
		public static readonly DependencyProperty LedForegroundProperty = DependencyProperty.Register(nameof(LedForeground), typeof(Brush), typeof(Led), new PropertyMetadata(Brushes.Red));

		/// <summary>Gets or sets the foreground brush, which is used to render the led light.</summary>
		public Brush LedForeground {
			get { return (Brush)this.GetValue(LedForegroundProperty); }
			set { this.SetValue(LedForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedGeometry"/> dependency property.</summary>
		public static readonly DependencyProperty LedGeometryProperty = DependencyProperty.Register(nameof(LedGeometry), typeof(Geometry), typeof(Led), new PropertyMetadata(default(Geometry)));

		/// <summary>Gets or sets the custom geometry used for the led light.</summary>
		public Geometry LedGeometry {
			get { return (Geometry)this.GetValue(LedGeometryProperty); }
			set { this.SetValue(LedGeometryProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedOffOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty LedOffOpacityProperty = DependencyProperty.Register(nameof(LedOffOpacity), typeof(double), typeof(Led), new PropertyMetadata(0.4));

		/// <summary>Gets or sets the opacity of the led lights when off.</summary>
		public double LedOffOpacity {
			get { return (double)this.GetValue(LedOffOpacityProperty); }
			set { this.SetValue(LedOffOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedOnOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty LedOnOpacityProperty = DependencyProperty.Register(nameof(LedOnOpacity), typeof(double), typeof(Led), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the opacity of the led lights when on.</summary>
		public double LedOnOpacity {
			get { return (double)this.GetValue(LedOnOpacityProperty); }
			set { this.SetValue(LedOnOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedRadiusRatio"/> dependency property.</summary>
		public static readonly DependencyProperty LedRadiusRatioProperty = DependencyProperty.Register(nameof(LedRadiusRatio), typeof(double), typeof(Led), new PropertyMetadata(0.5));

		/// <summary>Gets or sets the radius of the led light as a ratio of the Radius property.</summary>
		public double LedRadiusRatio {
			get { return (double)this.GetValue(LedRadiusRatioProperty); }
			set { this.SetValue(LedRadiusRatioProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedState"/> dependency property.</summary>
		public static readonly DependencyProperty LedStateProperty = DependencyProperty.Register(nameof(LedState), typeof(LedState), typeof(Led), new PropertyMetadata(LedState.On));

		/// <summary>Gets or sets the current state of the led light.</summary>
		public LedState LedState {
			get { return (LedState)this.GetValue(LedStateProperty); }
			set { this.SetValue(LedStateProperty, value); }
		}

		/// <summary>Identifies the <see cref="LedType"/> dependency property.</summary>
		public static readonly DependencyProperty LedTypeProperty = DependencyProperty.Register(nameof(LedType), typeof(LedType), typeof(Led), new PropertyMetadata(LedType.Round4));

		/// <summary>Gets or sets the type of led light rendered.</summary>
		public LedType LedType {
			get { return (LedType)this.GetValue(LedTypeProperty); }
			set { this.SetValue(LedTypeProperty, value); }
		}

		static Led() {
			BackgroundTypeProperty.OverrideMetadata(typeof(Led), new PropertyMetadata(CircularBackgroundType.InvisibleBackground));
		}
	}

	/// <summary>A round gauge that shows a switch that can be flipped between checked states.</summary>
	public class FlipSwitch : CircularGaugeBase {
		/// <summary>Identifies the <see cref="BallBrush"/> dependency property.</summary>
		public static readonly DependencyProperty BallBrushProperty = DependencyProperty.Register(nameof(BallBrush), typeof(Brush), typeof(FlipSwitch), new PropertyMetadata(Brushes.DarkGray));

		/// <summary>Gets or sets the brush used to render the ball of the switch.</summary>
		public Brush BallBrush {
			get { return (Brush)this.GetValue(BallBrushProperty); }
			set { this.SetValue(BallBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="BaseAccentBrush"/> dependency property.</summary>
		public static readonly DependencyProperty BaseAccentBrushProperty = DependencyProperty.Register(nameof(BaseAccentBrush), typeof(Brush), typeof(FlipSwitch), new PropertyMetadata(Brushes.Black));

		/// <summary>Gets or sets the brush used to render the accent shape on the base.</summary>
		public Brush BaseAccentBrush {
			get { return (Brush)this.GetValue(BaseAccentBrushProperty); }
			set { this.SetValue(BaseAccentBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="BaseBackground"/> dependency property.</summary>
		public static readonly DependencyProperty BaseBackgroundProperty = DependencyProperty.Register(nameof(BaseBackground), typeof(Brush), typeof(FlipSwitch), new PropertyMetadata(Brushes.DarkGray));

		/// <summary>Gets or sets the brush used to render the base background.</summary>
		public Brush BaseBackground {
			get { return (Brush)this.GetValue(BaseBackgroundProperty); }
			set { this.SetValue(BaseBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="FocusBrush"/> dependency property.</summary>
		public static readonly DependencyProperty FocusBrushProperty = DependencyProperty.Register(nameof(FocusBrush), typeof(Brush), typeof(FlipSwitch), new PropertyMetadata(Brushes.DarkGoldenrod));

		/// <summary>Gets or sets the brush used to render the focus indicator.</summary>
		public Brush FocusBrush {
			get { return (Brush)this.GetValue(FocusBrushProperty); }
			set { this.SetValue(FocusBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="FocusExtent"/> dependency property.</summary>
		public static readonly DependencyProperty FocusExtentProperty = DependencyProperty.Register(nameof(FocusExtent), typeof(Unit), typeof(FlipSwitch), new PropertyMetadata(Unit.Percentage(3)));

		/// <summary>Gets or sets the extent of the focus indicator.</summary>
		public Unit FocusExtent {
			get { return (Unit)this.GetValue(FocusExtentProperty); }
			set { this.SetValue(FocusExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsChecked"/> dependency property.</summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool?), typeof(FlipSwitch), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the FlipSwitch is checked.</summary>
		public bool? IsChecked {
			get { return (bool?)this.GetValue(IsCheckedProperty); }
			set { this.SetValue(IsCheckedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsSwitchEffectEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsSwitchEffectEnabledProperty = DependencyProperty.Register(nameof(IsSwitchEffectEnabled), typeof(bool), typeof(FlipSwitch), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether a special effect should be rendered for the switch.</summary>
		public bool IsSwitchEffectEnabled {
			get { return (bool)this.GetValue(IsSwitchEffectEnabledProperty); }
			set { this.SetValue(IsSwitchEffectEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsThreeState"/> dependency property.</summary>
		public static readonly DependencyProperty IsThreeStateProperty = DependencyProperty.Register(nameof(IsThreeState), typeof(bool), typeof(FlipSwitch), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the control supports two or three states.</summary>
		public bool IsThreeState {
			get { return (bool)this.GetValue(IsThreeStateProperty); }
			set { this.SetValue(IsThreeStateProperty, value); }
		}

		/// <summary>Identifies the <see cref="ShaftBrush"/> dependency property.</summary>
		public static readonly DependencyProperty ShaftBrushProperty = DependencyProperty.Register(nameof(ShaftBrush), typeof(Brush), typeof(FlipSwitch), new PropertyMetadata(Brushes.Gray));

		/// <summary>Gets or sets the brush used to render the shaft of the switch.</summary>
		public Brush ShaftBrush {
			get { return (Brush)this.GetValue(ShaftBrushProperty); }
			set { this.SetValue(ShaftBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="SwitchInterval"/> dependency property.</summary>
		public static readonly DependencyProperty SwitchIntervalProperty = DependencyProperty.Register(nameof(SwitchInterval), typeof(Duration), typeof(FlipSwitch), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(250))));

		/// <summary>Gets or sets the interval that it takes the switch to travel to a new location.</summary>
		public Duration SwitchInterval {
			get { return (Duration)this.GetValue(SwitchIntervalProperty); }
			set { this.SetValue(SwitchIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="SwitchRadiusRatio"/> dependency property.</summary>
		public static readonly DependencyProperty SwitchRadiusRatioProperty = DependencyProperty.Register(nameof(SwitchRadiusRatio), typeof(double), typeof(FlipSwitch), new PropertyMetadata(0.75));

		/// <summary>Gets or sets the radius of the switch as a ratio of the Radius property.</summary>
		public double SwitchRadiusRatio {
			get { return (double)this.GetValue(SwitchRadiusRatioProperty); }
			set { this.SetValue(SwitchRadiusRatioProperty, value); }
		}

		/// <summary>Identifies the <see cref="SwitchType"/> dependency property.</summary>
		public static readonly DependencyProperty SwitchTypeProperty = DependencyProperty.Register(nameof(SwitchType), typeof(FlipSwitchType), typeof(FlipSwitch), new PropertyMetadata(FlipSwitchType.Ball2));

		/// <summary>Gets or sets the type of switch rendered.</summary>
		public FlipSwitchType SwitchType {
			get { return (FlipSwitchType)this.GetValue(SwitchTypeProperty); }
			set { this.SetValue(SwitchTypeProperty, value); }
		}

		/// <summary>Identifies the <see cref="TipBrush"/> dependency property.</summary>
		public static readonly DependencyProperty TipBrushProperty = DependencyProperty.Register(nameof(TipBrush), typeof(Brush), typeof(FlipSwitch), new PropertyMetadata(Brushes.Gray));

		/// <summary>Gets or sets the brush used to render the tip of the switch.</summary>
		public Brush TipBrush {
			get { return (Brush)this.GetValue(TipBrushProperty); }
			set { this.SetValue(TipBrushProperty, value); }
		}

		static FlipSwitch() {
			BackgroundTypeProperty.OverrideMetadata(typeof(FlipSwitch), new PropertyMetadata(CircularBackgroundType.InvisibleBackground));
		}
	}
}
