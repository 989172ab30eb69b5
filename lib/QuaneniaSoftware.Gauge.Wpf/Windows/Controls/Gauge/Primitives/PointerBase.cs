// Stand-in for the gauge library, which this repository lacks: only the members its callers use; no rendering or animation.
namespace QuaneniaSoftware.Windows.Controls.Gauge.Primitives {
	using System;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Media;

	/// <summary>The base class of the pointers, which show a value on a tick set.</summary>
	public abstract class PointerBase : GaugeElement {
		/// <summary>Identifies the <see cref="Background"/> dependency property.</summary>
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(PointerBase), new PropertyMetadata(Brushes.DarkGray));

		/// <summary>Gets or sets the background brush.</summary>
		public Brush Background {
			get { return (Brush)this.GetValue(BackgroundProperty); }
			set { this.SetValue(BackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(PointerBase), new PropertyMetadata(Brushes.Black));

		/// <summary>Gets or sets the border brush.</summary>
		public Brush BorderBrush {
			get { return (Brush)this.GetValue(BorderBrushProperty); }
			set { this.SetValue(BorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderDashStyle"/> dependency property.</summary>
		public static readonly DependencyProperty BorderDashStyleProperty = DependencyProperty.Register(nameof(BorderDashStyle), typeof(DashStyle), typeof(PointerBase), new PropertyMetadata(DashStyles.Solid));

		/// <summary>Gets or sets the border dash style.</summary>
		public DashStyle BorderDashStyle {
			get { return (DashStyle)this.GetValue(BorderDashStyleProperty); }
			set { this.SetValue(BorderDashStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="BorderWidth"/> dependency property.</summary>
		public static readonly DependencyProperty BorderWidthProperty = DependencyProperty.Register(nameof(BorderWidth), typeof(double), typeof(PointerBase), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the border width.</summary>
		public double BorderWidth {
			get { return (double)this.GetValue(BorderWidthProperty); }
			set { this.SetValue(BorderWidthProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanDrag"/> dependency property.</summary>
		public static readonly DependencyProperty CanDragProperty = DependencyProperty.Register(nameof(CanDrag), typeof(bool), typeof(PointerBase), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the pointer can be dragged by the mouse.</summary>
		public bool CanDrag {
			get { return (bool)this.GetValue(CanDragProperty); }
			set { this.SetValue(CanDragProperty, value); }
		}

		/// <summary>Identifies the <see cref="DampeningMaximumDuration"/> dependency property.</summary>
		public static readonly DependencyProperty DampeningMaximumDurationProperty = DependencyProperty.Register(nameof(DampeningMaximumDuration), typeof(Duration), typeof(PointerBase), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(750))));

		/// <summary>Gets or sets the maximum Duration of the dampening effect.</summary>
		public Duration DampeningMaximumDuration {
			get { return (Duration)this.GetValue(DampeningMaximumDurationProperty); }
			set { this.SetValue(DampeningMaximumDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="DampeningMinimumDuration"/> dependency property.</summary>
		public static readonly DependencyProperty DampeningMinimumDurationProperty = DependencyProperty.Register(nameof(DampeningMinimumDuration), typeof(Duration), typeof(PointerBase), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(250))));

		/// <summary>Gets or sets the minimum Duration of the dampening effect.</summary>
		public Duration DampeningMinimumDuration {
			get { return (Duration)this.GetValue(DampeningMinimumDurationProperty); }
			set { this.SetValue(DampeningMinimumDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="DragCursor"/> dependency property.</summary>
		public static readonly DependencyProperty DragCursorProperty = DependencyProperty.Register(nameof(DragCursor), typeof(Cursor), typeof(PointerBase), new PropertyMetadata(Cursors.Hand));

		/// <summary>Gets or sets the cursor used during drag operations.</summary>
		public Cursor DragCursor {
			get { return (Cursor)this.GetValue(DragCursorProperty); }
			set { this.SetValue(DragCursorProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasDropShadow"/> dependency property.</summary>
		public static readonly DependencyProperty HasDropShadowProperty = DependencyProperty.Register(nameof(HasDropShadow), typeof(bool), typeof(PointerBase), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether this instance has a drop shadow.</summary>
		public bool HasDropShadow {
			get { return (bool)this.GetValue(HasDropShadowProperty); }
			set { this.SetValue(HasDropShadowProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsDraggingAnimated"/> dependency property.</summary>
		public static readonly DependencyProperty IsDraggingAnimatedProperty = DependencyProperty.Register(nameof(IsDraggingAnimated), typeof(bool), typeof(PointerBase), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the pointer is animated when it is being dragged.</summary>
		public bool IsDraggingAnimated {
			get { return (bool)this.GetValue(IsDraggingAnimatedProperty); }
			set { this.SetValue(IsDraggingAnimatedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsSnappingEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsSnappingEnabledProperty = DependencyProperty.Register(nameof(IsSnappingEnabled), typeof(bool), typeof(PointerBase), new PropertyMetadata(false, OnSnappingPropertyValueChanged));

		/// <summary>Gets or sets a value indicating whether the value should be snapped to a specified interval.</summary>
		public bool IsSnappingEnabled {
			get { return (bool)this.GetValue(IsSnappingEnabledProperty); }
			set { this.SetValue(IsSnappingEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsValueChangedEventRaised"/> dependency property.</summary>
		public static readonly DependencyProperty IsValueChangedEventRaisedProperty = DependencyProperty.Register(nameof(IsValueChangedEventRaised), typeof(bool), typeof(PointerBase), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the ValueChanged should be raised.</summary>
		public bool IsValueChangedEventRaised {
			get { return (bool)this.GetValue(IsValueChangedEventRaisedProperty); }
			set { this.SetValue(IsValueChangedEventRaisedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsValueChangingEventRaised"/> dependency property.</summary>
		public static readonly DependencyProperty IsValueChangingEventRaisedProperty = DependencyProperty.Register(nameof(IsValueChangingEventRaised), typeof(bool), typeof(PointerBase), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the ValueChanging should be raised.</summary>
		public bool IsValueChangingEventRaised {
			get { return (bool)this.GetValue(IsValueChangingEventRaisedProperty); }
			set { this.SetValue(IsValueChangingEventRaisedProperty, value); }
		}

		/// <summary>Identifies the <see cref="PointerAscent"/> dependency property.</summary>
		public static readonly DependencyProperty PointerAscentProperty = DependencyProperty.Register(nameof(PointerAscent), typeof(Unit), typeof(PointerBase), new PropertyMetadata(Unit.Empty));

		/// <summary>Gets or sets the ascent of the pointer.</summary>
		public Unit PointerAscent {
			get { return (Unit)this.GetValue(PointerAscentProperty); }
			set { this.SetValue(PointerAscentProperty, value); }
		}

		/// <summary>Identifies the <see cref="PointerExtent"/> dependency property.</summary>
		public static readonly DependencyProperty PointerExtentProperty = DependencyProperty.Register(nameof(PointerExtent), typeof(Unit), typeof(PointerBase), new PropertyMetadata(Unit.Empty));

		/// <summary>Gets or sets the extent of the pointer.</summary>
		public Unit PointerExtent {
			get { return (Unit)this.GetValue(PointerExtentProperty); }
			set { this.SetValue(PointerExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="RefreshRate"/> dependency property.</summary>
		public static readonly DependencyProperty RefreshRateProperty = DependencyProperty.Register(nameof(RefreshRate), typeof(Duration), typeof(PointerBase), new PropertyMetadata(new Duration(TimeSpan.Zero)));

		/// <summary>Gets or sets the duration between value updates.</summary>
		public Duration RefreshRate {
			get { return (Duration)this.GetValue(RefreshRateProperty); }
			set { this.SetValue(RefreshRateProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScaleOffset"/> dependency property.</summary>
		public static readonly DependencyProperty ScaleOffsetProperty = DependencyProperty.Register(nameof(ScaleOffset), typeof(Unit), typeof(PointerBase), new PropertyMetadata(Unit.Pixel(0)));

		/// <summary>Gets or sets the offset from the scale based on the ScalePlacement.</summary>
		public Unit ScaleOffset {
			get { return (Unit)this.GetValue(ScaleOffsetProperty); }
			set { this.SetValue(ScaleOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScalePlacement"/> dependency property.</summary>
		public static readonly DependencyProperty ScalePlacementProperty = DependencyProperty.Register(nameof(ScalePlacement), typeof(ScalePlacement), typeof(PointerBase), new PropertyMetadata(ScalePlacement.Outside));

		/// <summary>Gets or sets the placement of the pointer relative to the scale.</summary>
		public ScalePlacement ScalePlacement {
			get { return (ScalePlacement)this.GetValue(ScalePlacementProperty); }
			set { this.SetValue(ScalePlacementProperty, value); }
		}

		/// <summary>Identifies the <see cref="SnappingInterval"/> dependency property.</summary>
		public static readonly DependencyProperty SnappingIntervalProperty = DependencyProperty.Register(nameof(SnappingInterval), typeof(double), typeof(PointerBase), new PropertyMetadata(1.0, OnSnappingPropertyValueChanged));

		/// <summary>Gets or sets an interval to which the value is snapped when snapping is enabled.</summary>
		public double SnappingInterval {
			get { return (double)this.GetValue(SnappingIntervalProperty); }
			set { this.SetValue(SnappingIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="SnappingMode"/> dependency property.</summary>
		public static readonly DependencyProperty SnappingModeProperty = DependencyProperty.Register(nameof(SnappingMode), typeof(PointerSnappingMode), typeof(PointerBase), new PropertyMetadata(PointerSnappingMode.Nearest, OnSnappingPropertyValueChanged));

		/// <summary>Gets or sets the snapping mode of the pointer when snapping is enabled.</summary>
		public PointerSnappingMode SnappingMode {
			get { return (PointerSnappingMode)this.GetValue(SnappingModeProperty); }
			set { this.SetValue(SnappingModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(PointerBase), new PropertyMetadata(0.0, OnSnappingPropertyValueChanged));

		/// <summary>Gets or sets the value.</summary>
		public double Value {
			get { return (double)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		private static readonly DependencyPropertyKey DisplayValuePropertyKey = DependencyProperty.RegisterReadOnly(nameof(DisplayValue), typeof(double), typeof(PointerBase), new PropertyMetadata(0.0));

		/// <summary>Identifies the <see cref="DisplayValue"/> dependency property.</summary>
		public static readonly DependencyProperty DisplayValueProperty = DisplayValuePropertyKey.DependencyProperty;

		/// <summary>Gets the value the pointer shows: the <see cref="Value"/>, snapped when snapping is enabled (there is no dampening animation).</summary>
		public double DisplayValue {
			get { return (double)this.GetValue(DisplayValueProperty); }
		}

		private static readonly DependencyPropertyKey IsDraggingPropertyKey = DependencyProperty.RegisterReadOnly(nameof(IsDragging), typeof(bool), typeof(PointerBase), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="IsDragging"/> dependency property.</summary>
		public static readonly DependencyProperty IsDraggingProperty = IsDraggingPropertyKey.DependencyProperty;

		/// <summary>Gets a value indicating whether the pointer is being dragged by the mouse (never, in this stand-in).</summary>
		public bool IsDragging {
			get { return (bool)this.GetValue(IsDraggingProperty); }
		}

		private static void OnSnappingPropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			PointerBase pointer = (PointerBase)obj;
			pointer.SetValue(DisplayValuePropertyKey, pointer.SnapValue(pointer.Value));
		}

		/// <summary>Returns the value snapped to the snapping interval in the snapping mode, or the value itself when snapping is off.</summary>
		private double SnapValue(double value) {
			if ((!this.IsSnappingEnabled) || (this.SnappingInterval <= 0))
				return value;

			double steps = value / this.SnappingInterval;
			switch (this.SnappingMode) {
				case PointerSnappingMode.Down:
					steps = Math.Floor(steps);
					break;
				case PointerSnappingMode.Up:
					steps = Math.Ceiling(steps);
					break;
				default:
					steps = Math.Round(steps, MidpointRounding.AwayFromZero);
					break;
			}
			return steps * this.SnappingInterval;
		}
	}

	/// <summary>The base class of the pointers of a circular tick set.</summary>
	public abstract class CircularPointerBase : PointerBase {
		/// <summary>Identifies the <see cref="PointerDirection"/> dependency property.</summary>
		public static readonly DependencyProperty PointerDirectionProperty = DependencyProperty.Register(nameof(PointerDirection), typeof(CircularPointerDirection), typeof(CircularPointerBase), new PropertyMetadata(CircularPointerDirection.Clockwise));

		/// <summary>Gets or sets the direction the pointer will rotate on value changes.</summary>
		public CircularPointerDirection PointerDirection {
			get { return (CircularPointerDirection)this.GetValue(PointerDirectionProperty); }
			set { this.SetValue(PointerDirectionProperty, value); }
		}
	}

	/// <summary>The base class of the pointers of a linear tick set.</summary>
	public abstract class LinearPointerBase : PointerBase {
	}
}
