namespace QuaneniaSoftware.Windows.Controls.Editors {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using QuaneniaSoftware.Windows.Extensions;

    /// <summary>
    /// Represents a control that displays a time with an analog clock.
    /// </summary>
    [TemplatePart(Name = "PART_Root", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_MinuteHand", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_HourHand", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_SecondHand", Type = typeof(FrameworkElement))]
    public class AnalogClock : Control {
        FrameworkElement rootElement;
        ScaleTransform rootElementScaleTransform;
        FrameworkElement hourHandElement;
        FrameworkElement minuteHandElement;
        FrameworkElement secondHandElement;
        bool dragHour;
        bool dragMinute;

        /// <summary>
        /// Identifies the <see cref="P:AreMinuteTicksVisible" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty AreMinuteTicksVisibleProperty = DependencyProperty.Register(
            "AreMinuteTicksVisible",
            typeof(bool),
            typeof(AnalogClock),
            new FrameworkPropertyMetadata(true)
        );

        /// <summary>
        /// Identifies the <see cref="P:IsReadOnly" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly",
            typeof(bool),
            typeof(AnalogClock),
            new FrameworkPropertyMetadata(false)
        );

        /// <summary>
        /// Identifies the <see cref="P:IsSecondHandVisible" /> dependency property.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "SecondHand")]
        public static readonly DependencyProperty IsSecondHandVisibleProperty = DependencyProperty.Register(
            "IsSecondHandVisible",
            typeof(bool),
            typeof(AnalogClock),
            new FrameworkPropertyMetadata(true)
        );

        /// <summary>
        /// Identifies the <see cref="P:Time" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty TimeProperty = DependencyProperty.Register(
            "Time",
            typeof(DateTime?),
            typeof(AnalogClock),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTimePropertyChanged)
        );


        /// <summary>
        /// Initializes a new instance of the <see cref="AnalogClock" /> class.
        /// </summary>
        public AnalogClock() {
            // Created once so ArrangeOverride can set its scale before any template exists.
            // OnApplyTemplate attaches this same instance to each new root. The origin center
            // matches the root being arranged at (0, 0).
            this.rootElementScaleTransform = new ScaleTransform() { CenterX = 0, CenterY = 0 };
            this.DefaultStyleKey = typeof(AnalogClock);
            // No template parts are set yet, so each rotation here returns without effect.
            this.UpdateClockHands();
        }

        /// <summary>
        /// Returns degrees in [0, 360), measured clockwise from 3 o'clock because screen Y grows
        /// downward. The center is taken as (radius, radius), the middle of the top-left square.
        /// Examples: below center gives 90, above gives 270, and the exact center gives 0.
        /// </summary>
        private double CalculateAngleOfMouse(Point point) {
            // Calculate the radius of the clock
            double radius = Math.Min(this.ActualHeight, this.ActualWidth) / 2;

            // Calculate the distance the current mouse point is from the center of the clock
            double xDistance = point.X - radius;
            double yDistance = point.Y - radius;

            if (xDistance > 0) {
                if (yDistance >= 0) {
                    return (Math.Atan(Math.Abs(yDistance / xDistance)) * 180) / Math.PI;
                }
                else {
                    // Above and right of center: an offset of (10, -10) gives 360 - 45 = 315.
                    return 360 - (Math.Atan(Math.Abs(yDistance / xDistance)) * 180) / Math.PI;
                }
            }
            else if (xDistance < 0) {
                if (yDistance > 0) {
                    return 180 - (Math.Atan(Math.Abs(yDistance / xDistance)) * 180) / Math.PI;
                }
                else if (yDistance < 0) {
                    return 180 + (Math.Atan(Math.Abs(yDistance / xDistance)) * 180) / Math.PI;
                }
                else {
                    return 180;
                }
            }
            else {
                if (yDistance > 0) {
                    return 90;
                }
                else if (yDistance < 0) {
                    return 270;
                }
                else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Taking the smaller ratio keeps the aspect ratio: outer 300x200 with inner 100x100 gives
        /// 2. A zero inner dimension gives 0, and an infinite outer size gives infinity, which
        /// MeasureOverride handles.
        /// </summary>
        private static double GetScaleFactor(Size outerSize, Size innerSize) {
            double xRatio = (innerSize.Width.IsEffectivelyZero()) ? 0 : outerSize.Width / innerSize.Width;
            double yRatio = (innerSize.Height.IsEffectivelyZero()) ? 0 : outerSize.Height / innerSize.Height;
            return Math.Min(xRatio, yRatio);
        }

        private DateTime GetTime() {
            DateTime? time = this.Time;
            // A null Time is shown as midnight today, so a drag that starts from null sets a time
            // on today's date.
            return time ?? DateTime.Today;
        }

        private void OnRootElementMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            if (this.IsReadOnly)
                return;

            if (this.rootElement == null)
                return;

            // Capture ensures the button-up still reaches the root when the pointer is released
            // outside it. That is where the drag is committed and capture is released.
            this.rootElement.CaptureMouse();
            this.Focus();

            // Determine the size of the clock
            double width = Math.Min(this.ActualHeight, this.ActualWidth);

            // Determine the padding of the clock
            double padding = 0;

            if ((this.rootElement != null) && (this.hourHandElement != null)) {
                double renderScaleFactor = GetScaleFactor(this.rootElement.RenderSize, this.rootElement.DesiredSize);
                // The hour hand's width is scaled into rendered pixels, less 2. The hour area is a
                // square of side 2 * padding centered on the face.
                padding = (this.hourHandElement.ActualWidth * renderScaleFactor - 2);
            }

            // Used when the padding works out to exactly zero, including when there is no hour
            // hand part. For a width of 200 this gives 40, so the hour area spans 60 to 140 on
            // both axes.
            if (padding == 0)
                padding = (width / 5);

            double hourAreaStart = (width / 2) - padding;
            double hourAreaEnd = (width / 2) + padding;

            Point point = e.GetPosition(this);

            bool clickWasInHourArea = (
                (point.X >= hourAreaStart) &&
                (point.X <= hourAreaEnd) &&
                (point.Y >= hourAreaStart) &&
                (point.Y <= hourAreaEnd)
            );
            bool clickWasInClockFace = (
                (point.X >= 0) &&
                (point.X <= width) &&
                (point.Y >= 0) &&
                (point.Y <= width)
            );

            // The hour area lies inside the face, so it must be tested first.
            if (clickWasInHourArea)
                this.dragHour = true;
            else if (clickWasInClockFace)
                this.dragMinute = true;

            e.Handled = true;
        }

        private void OnRootElementMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            if (this.rootElement != null) {
                if (this.dragHour) {
                    this.dragHour = false;

                    DateTime time = this.GetTime();
                    // Dividing by 30 gives sectors counted from 3 o'clock, +3 rebases them to 12
                    // o'clock, and +0.5 rounds to the nearest hour. Top (270) gives 12.5 % 12,
                    // which becomes 0; right (0) gives 3.
                    int hour = (int)((this.CalculateAngleOfMouse(e.GetPosition(this)) / 30 + 3.5) % 12);
                    if ((time.Hour >= 12) && (12 != hour))
                        hour += 12;
                    // Past the half hour the hand rests nearer the next number. At 2:45, dropping
                    // on 3 therefore keeps the hour at 2.
                    if (time.Minute > 30)
                        hour = (0 == hour % 12) ? hour + 11 : hour - 1;
                    // Shifting by the difference keeps the date and the minute, second and
                    // millisecond parts.
                    this.Time = time.AddHours(hour - time.Hour);
                    this.UpdateClockHands();
                    e.Handled = true;
                }
                else if (this.dragMinute) {
                    this.dragMinute = false;

                    DateTime time = this.GetTime();
                    // Same scheme in 6-degree steps: top (270) gives 60.5 % 60, which becomes 0;
                    // right (0) gives 15.
                    int minute = (int)((this.CalculateAngleOfMouse(e.GetPosition(this)) / 6 + 15.5) % 60);
                    this.Time = time.AddMinutes(minute - time.Minute);
                    this.UpdateClockHands();
                    e.Handled = true;
                }

                // This also runs when no drag flag is set, for example after Escape, so capture
                // from the button-down is always released.
                this.rootElement.ReleaseMouseCapture();
            }
        }

        /// <summary>
        /// During a drag only the visual hand turns. Time changes only on button-up, and because
        /// Time binds two-way by default, that change flows to the source.
        /// </summary>
        private void OnRootElementMouseMove(object sender, MouseEventArgs e) {
            if (this.dragHour) {
                RotateElementTo(this.hourHandElement, this.CalculateAngleOfMouse(e.GetPosition(this)));
            }
            else if (this.dragMinute) {
                RotateElementTo(this.minuteHandElement, this.CalculateAngleOfMouse(e.GetPosition(this)));
            }
        }

        private static void OnTimePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            AnalogClock control = d as AnalogClock;

            if (control == null)
                return;

            control.UpdateClockHands();
        }

        private static void RotateElementTo(UIElement element, double angle) {
            if (element == null)
                return;

            // Only a RotateTransform already in the template, either directly or as a child of a
            // TransformGroup, is changed. A hand with any other transform does not move.
            Transform transform = element.RenderTransform;

            // Clone the transform if it is frozen
            if ((transform != null) && (transform.IsFrozen))
                transform = transform.Clone();

            RotateTransform rotateTransform = transform as RotateTransform;

            if (rotateTransform == null) {
                TransformGroup transformGroup = transform as TransformGroup;
                if (transformGroup != null) {
                    foreach (Transform transform2 in transformGroup.Children) {
                        rotateTransform = transform2 as RotateTransform;
                        if (rotateTransform != null)
                            break;
                    }
                }
            }

            if (rotateTransform != null) {
                rotateTransform.Angle = angle;

                // Freeze the transform if it has no animations
                if (transform.CanFreeze)
                    transform.Freeze();
                // Reassigning is needed because after a clone the element still holds the old
                // frozen transform.
                element.RenderTransform = transform;
            }
        }

        private void UpdateClockHands() {
            // The -90 assumes the hand parts point to 3 o'clock at zero rotation, the same origin
            // CalculateAngleOfMouse uses. At 3:30 the hour hand gets -90 + 90 + 15 = 15. Afternoon
            // hours exceed 360, which is equivalent modulo 360.
            RotateElementTo(this.hourHandElement, (-90) + (this.GetTime().Hour / 12.0) * 360 + (this.GetTime().Minute / 60.0) * 30);
            RotateElementTo(this.minuteHandElement, (-90) + (this.GetTime().Minute / 60.0) * 360 + (this.GetTime().Second / 60.0) * 6);
            RotateElementTo(this.secondHandElement, (-90) + (this.GetTime().Second / 60.0) * 360 + (this.GetTime().Millisecond / 1000.0) * 6);
        }

        /// <summary>
        /// Gets or sets whether the little lines around the clock are visible.
        /// </summary>
        /// <value><c>true</c> if the little lines around the clock are visible; otherwise, <c>false</c>.</value>
        public bool AreMinuteTicksVisible {
            get {
                return (bool)this.GetValue(AnalogClock.AreMinuteTicksVisibleProperty);
            }
            set {
                this.SetValue(AnalogClock.AreMinuteTicksVisibleProperty, value);
            }
        }

        /// <summary>
        /// When implemented in a derived class, returns class-specific arrangement size.
        /// </summary>
        /// <param name="finalSize">The size that will be given to measure the elements within.</param>
        /// <returns>
        /// The size that is required for the clock
        /// </returns>
        protected override Size ArrangeOverride(Size finalSize) {
            if (this.rootElement != null) {
                // The root is arranged at its natural size and scaled uniformly to fit. Desired
                // 100x100 in 300x200 gives a factor of 2 and returns 200x200, not finalSize.
                Size internalDesiredSize = rootElement.DesiredSize;
                double scaleFactor = GetScaleFactor(finalSize, internalDesiredSize);
                this.rootElementScaleTransform.ScaleX = this.rootElementScaleTransform.ScaleY = scaleFactor;
                finalSize.Width = internalDesiredSize.Width * scaleFactor;
                finalSize.Height = internalDesiredSize.Height * scaleFactor;
                this.rootElement.Arrange(new Rect(0, 0, internalDesiredSize.Width, internalDesiredSize.Height));
            }
            return finalSize;
        }

        /// <summary>
        /// Gets or sets whether the clock hands can be dragged to adjust the time.
        /// </summary>
        /// <value><c>true</c> if the clock hands cannot be dragged to adjust the time; otherwise, <c>false</c>.</value>
        public bool IsReadOnly {
            get {
                return (bool)this.GetValue(AnalogClock.IsReadOnlyProperty);
            }
            set {
                this.SetValue(AnalogClock.IsReadOnlyProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets whether the second hand is visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if the second hand is visible; otherwise, <c>false</c>.
        /// </value>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "SecondHand")]
        public bool IsSecondHandVisible {
            get {
                return (bool)this.GetValue(AnalogClock.IsSecondHandVisibleProperty);
            }
            set {
                this.SetValue(AnalogClock.IsSecondHandVisibleProperty, value);
            }
        }

        /// <summary>
        /// Returns measurements from negotiations with the clock's parent element.
        /// </summary>
        /// <param name="availableSize">The available size.</param>
        /// <returns>The clock's desired size.</returns>
        protected override Size MeasureOverride(Size availableSize) {
            if (this.rootElement != null) {
                // Measuring with infinity yields the template's natural size, which is then scaled
                // to the available space. When both available dimensions are infinite the result
                // is infinite, and it is reset to 0 below.
                this.rootElement.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                Size internalDesiredSize = this.rootElement.DesiredSize;
                double scaleFactor = GetScaleFactor(availableSize, internalDesiredSize);
                internalDesiredSize = new Size(internalDesiredSize.Width * scaleFactor, internalDesiredSize.Height * scaleFactor);
                if (Double.IsInfinity(internalDesiredSize.Width))
                    internalDesiredSize.Width = 0;
                if (Double.IsInfinity(internalDesiredSize.Height))
                    internalDesiredSize.Height = 0;
                return internalDesiredSize;
            }
            return new Size();
        }

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call
        /// <see cref="M:System.Windows.Controls.Control.ApplyTemplate" />. In simplest terms, this means the method is called just before a UI element
        /// displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();

            if (this.rootElement != null) {
                // Detaching from the previous root keeps a re-templated clock from handling events
                // of the old tree.
                this.rootElement.MouseLeftButtonDown -= this.OnRootElementMouseLeftButtonDown;
                this.rootElement.MouseLeftButtonUp -= this.OnRootElementMouseLeftButtonUp;
                this.rootElement.MouseMove -= this.OnRootElementMouseMove;
            }

            this.rootElement = this.GetTemplateChild("PART_Root") as FrameworkElement;
            this.hourHandElement = this.GetTemplateChild("PART_HourHand") as FrameworkElement;
            this.minuteHandElement = this.GetTemplateChild("PART_MinuteHand") as FrameworkElement;
            this.secondHandElement = this.GetTemplateChild("PART_SecondHand") as FrameworkElement;

            // This runs after the parts are fetched, since the new template's hands start at their
            // authored angles.
            this.UpdateClockHands();

            if (this.rootElement != null) {
                this.rootElement.MouseLeftButtonDown += this.OnRootElementMouseLeftButtonDown;
                this.rootElement.MouseLeftButtonUp += this.OnRootElementMouseLeftButtonUp;
                this.rootElement.MouseMove += this.OnRootElementMouseMove;
                // This replaces any transform the template set on PART_Root.
                this.rootElement.RenderTransform = this.rootElementScaleTransform;
            }
        }

        /// <summary>
        /// Called when a key is pressed.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnKeyDown(KeyEventArgs e) {
            if (e == null)
                throw new ArgumentNullException("e");

            // Escape abandons the drag. The flags are cleared so button-up commits nothing, and
            // the hands snap back to Time.
            if ((e.Key == Key.Escape) &&
                ((this.dragHour) || (this.dragMinute))) {
                this.dragHour = false;
                this.dragMinute = false;
                this.UpdateClockHands();
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Gets or sets the time to display and be edited.
        /// </summary>
        /// <value>The time to display and be edited.</value>
        public DateTime? Time {
            get {
                return (DateTime?)this.GetValue(AnalogClock.TimeProperty);
            }
            set {
                this.SetValue(AnalogClock.TimeProperty, value);
            }
        }
    }
}
