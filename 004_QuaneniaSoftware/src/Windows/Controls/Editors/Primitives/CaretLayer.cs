using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents a layer that renders a caret.
	/// </summary>
	[DesignTimeVisible(false)]
	public class CaretLayer : FrameworkElement {

		// Internal Members
		private AnimationClock caretBlinkAnimationClock;
		private Rectangle caretRectangle;
		private bool isCaretAnimating;
		
		// Static Members
		private static DoubleAnimationUsingKeyFrames caretBlinkAnimation;

		/// <summary>
		/// Identifies the CaretBrush dependency property.
		/// </summary>
		public static readonly DependencyProperty CaretBrushProperty;
	
		/// <summary>
		/// Identifies the CaretIndex dependency property.
		/// </summary>
		public static readonly DependencyProperty CaretIndexProperty;
	
		/// <summary>
		/// Identifies the CaretOpacity dependency property.
		/// </summary>
		public static readonly DependencyProperty CaretOpacityProperty;

		/// <summary>
		/// Identifies the TextView dependency property.
		/// </summary>
		public static readonly DependencyProperty TextViewProperty;

		/// <summary>
		/// Performs static initialization of the <see cref="CaretLayer"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CaretLayer() {
			// Register dependency properties
			TextViewProperty = TextViewLayer.TextViewProperty.AddOwner(typeof(CaretLayer), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsArrange));
			// The layer never takes focus and is skipped by hit testing, so input reaches the
			// elements beneath it.
			FocusableProperty.OverrideMetadata(typeof(CaretLayer), new FrameworkPropertyMetadata(false));
			// The brush inherits, so it can be set once on an ancestor.
			CaretBrushProperty = DependencyProperty.RegisterAttached("CaretBrush", typeof(Brush), typeof(CaretLayer), new FrameworkPropertyMetadata(SystemColors.WindowTextBrush, FrameworkPropertyMetadataOptions.Inherits));
			// Registration validates the default, so 0 must pass this check. A new index
			// re-arranges the caret and restarts the blink.
			CaretIndexProperty = DependencyProperty.Register("CaretIndex", typeof(int), typeof(CaretLayer), new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsArrange, CaretLayer.OnCaretIndexChanged), new ValidateValueCallback(Windows.Data.ValidationHelper.ValidateInt32IsPositive));
			IsHitTestVisibleProperty.OverrideMetadata(typeof(CaretLayer), new FrameworkPropertyMetadata(false));
			// Values outside 0 to 1 are rejected.
			CaretOpacityProperty = DependencyProperty.Register("CaretOpacity", typeof(double), typeof(CaretLayer), new FrameworkPropertyMetadata(1d, FrameworkPropertyMetadataOptions.AffectsRender), delegate(object value) { return Windows.Data.ValidationHelper.ValidateDoubleIsBetweenInclusive(value, 0d, 1d); });
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CaretLayer"/> class.
		/// </summary>
		public CaretLayer() {
			// Subscribe to events
			IsVisibleChanged += new DependencyPropertyChangedEventHandler(this.CaretLayer_IsVisibleChanged);
			Loaded += new RoutedEventHandler(CaretLayer_Loaded);
			Unloaded += new RoutedEventHandler(CaretLayer_Unloaded);

			// Create and setup the caret
			caretRectangle = new Rectangle();
			caretRectangle.SnapsToDevicePixels = true;
			// The blink animates this layer's opacity, not the rectangle's, so the blink and
			// CaretOpacity multiply rather than replace each other.
			caretRectangle.SetBinding(OpacityProperty, new System.Windows.Data.Binding("CaretOpacity") { Source = this });
			caretRectangle.SetBinding(Rectangle.FillProperty, new System.Windows.Data.Binding("CaretBrush") { Source = this });
			// The rectangle is the only child; LogicalChildren, GetVisualChild and
			// VisualChildrenCount must report exactly this one.
			AddLogicalChild(caretRectangle);
			AddVisualChild(caretRectangle);
		}

		/// <summary>
		/// Creates and returns an <see cref="AnimationClock"/> containing the caret blink effect.
		/// </summary>
		/// <returns>An <see cref="AnimationClock"/> containing the caret blink effect.</returns>
		private static AnimationClock CreateCaretBlinkAnimationClock() {
			// The animation is static, so it is built once and shared by every caret layer; the
			// blink time is read only when it is built.
			if (caretBlinkAnimation == null) {
				// Lookup the caret blink time
				int caretBlinkTime = 530;
				// Without full trust the blink time stays at 530 ms.
				if (SecurityHelper.IsFullTrust)
					caretBlinkTime = QuaneniaSoftware.Internal.CaretBlinkInterop.ReadCaretBlinkTime();
				
				// Create the animation
				if (caretBlinkTime > 0) {
					caretBlinkAnimation = new DoubleAnimationUsingKeyFrames();
					// A null BeginTime keeps the clock from starting by itself;
					// StartCaretBlinkAnimation starts it through its controller.
					caretBlinkAnimation.BeginTime = null;
					caretBlinkAnimation.RepeatBehavior = RepeatBehavior.Forever;
					caretBlinkAnimation.KeyFrames.Add(new DiscreteDoubleKeyFrame(1, KeyTime.FromPercent(0)));
					caretBlinkAnimation.KeyFrames.Add(new DiscreteDoubleKeyFrame(0, KeyTime.FromPercent(0.5)));
					// One cycle is one opaque and one transparent phase, so 530 ms gives 1060 ms:
					// opaque for 0–530 ms, transparent for 530–1060 ms.
					caretBlinkAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(caretBlinkTime * 2));

					// Freeze the animation object if possible to improve performance
					if (caretBlinkAnimation.CanFreeze)
						caretBlinkAnimation.Freeze();
				}
			}

			// A blink time of zero or less leaves the animation null, so no clock is made, the
			// caret stays solid and the lookup repeats on the next call.
			if (caretBlinkAnimation != null)
				return caretBlinkAnimation.CreateClock();
			
			return null;
		}

		/// <summary>
		/// Removes the animation effect from the <see cref="CaretLayer"/> control.
		/// </summary>
		private void RemoveCaretBlinkAnimation() {
			if (caretBlinkAnimationClock != null) {
				// Remove the animation
				ApplyAnimationClock(Rectangle.OpacityProperty, null);
			
				// Release the clock
				caretBlinkAnimationClock = null;
			}
			// The flag is cleared even when no clock existed, so the next Loaded can try again.
			isCaretAnimating = false;
		}

		/// <summary>
		/// Called to arrange and size the content of a <see cref="T:System.Windows.FrameworkElement"/> object.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
		/// <returns>The actual size that is used after the element is arranged in layout.</returns>
		protected override Size ArrangeOverride(Size finalSize) {
			ITextView textView = this.TextView;
			if (textView != null)
				caretRectangle.Arrange(CreateCaretRect(textView));

			// With no text view the rectangle is not arranged and the caret is not shown.
			return finalSize;
		}

	#region DependencyProperties

		/// <summary>
		/// Gets or sets the caret foreground brush.
		/// </summary>
		public Brush CaretBrush {
			get { return (Brush)GetValue(CaretBrushProperty); }
			set { SetValue(CaretBrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the caret index.
		/// </summary>
		public int CaretIndex {
			get { return (int)GetValue(CaretIndexProperty); }
			set { SetValue(CaretIndexProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets the caret opacity.
		/// </summary>
		public double CaretOpacity {
			get { return (double)GetValue(CaretOpacityProperty); }
			set { SetValue(CaretOpacityProperty, value); }
		}

		/// <summary>
		/// Gets an enumerator that enumerates the logical children of this framework element.
		/// </summary>
		/// <returns>The enumerator for the logical children.</returns>
		protected override IEnumerator LogicalChildren {
			get {
				yield return caretRectangle;
			}
		}

		/// <summary>
		/// Gets or sets the text view.
		/// </summary>
		public ITextView TextView {
			get { return (ITextView)GetValue(TextViewProperty); }
			set { SetValue(TextViewProperty, value); }
		}

	#endregion

		/// <summary>
		/// When overridden in a derived class, returns the child at the specified index.
		/// </summary>
		/// <param name="index">The index of the child.</param>
		/// <returns></returns>
		protected override Visual GetVisualChild(int index) {
			if (index == 0) return caretRectangle;
			throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Returns the visual children count.
		/// </summary>
		protected override int VisualChildrenCount {
			get { return 1; }
		}
	
	#region Event Handlers

		/// <summary>
		/// Called when the CaretIndex dependency property value changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> whose dependency property value changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing information about the change.</param>
		private static void OnCaretIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// Resolve the caret layer
			CaretLayer caretLayer = d as CaretLayer;
			if (caretLayer == null) return;

			// Restart the animation
			caretLayer.StartCaretBlinkAnimation(true);

			// Ensure there is a linked text view
			ITextView textView = caretLayer.TextView;
			if (textView == null) return;
			
			// Ensure the caret is visible
			caretLayer.BringIntoView(caretLayer.CreateCaretRect(textView));
		}

		/// <summary>
		/// Called when the visibility of this element changes.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification = "Base class method is private")]
		private void CaretLayer_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
			// This both stops the blink when hidden and restarts it when shown.
			StartCaretBlinkAnimation(false);
		}

		/// <summary>
		/// Called when the <see cref="CaretLayer"/> control is loaded.
		/// </summary>
		private void CaretLayer_Loaded(object sender, RoutedEventArgs e) {
			StartCaretBlinkAnimation(false);
		}

		/// <summary>
		/// Called when the <see cref="CaretLayer"/> control is unloaded.
		/// </summary>
		private void CaretLayer_Unloaded(object sender, RoutedEventArgs e) {
			RemoveCaretBlinkAnimation();
		}
	
	#endregion

		/// <summary>
		/// Creates and returns the rectangle for the caret.
		/// </summary>
		/// <param name="textView">The <see cref="ITextView"/> linked to the caret.</param>
		/// <returns>The rectangle for the caret.</returns>
		private Rect CreateCaretRect(ITextView textView) {
			// The caret is 1 wide and as tall as the text view, at the rounded offset clamped to
			// 0; offset 12.6 gives x 13, offset -3 gives x 0. Rounding keeps the line on whole
			// pixels.
			return new Rect(Math.Max(Math.Round(textView.GetOffsetFromCharacterIndex(new Point(0, 0), this.CaretIndex)), 0), 0, 1, Math.Round(textView.Height));
		}

		/// <summary>
		/// Causes the caret blink animation to begin.
		/// </summary>
		private void StartCaretBlinkAnimation(bool forceReset) {
			// Before loading nothing happens; the Loaded handler calls this again.
			if (!IsLoaded)
				return;

			// The clock is made once per load; the flag is set even when no clock comes back.
			if ((!isCaretAnimating) && (this.IsVisible)) {
				isCaretAnimating = true;

				// Create and apply the animation clock
				caretBlinkAnimationClock = CreateCaretBlinkAnimationClock();
				if (caretBlinkAnimationClock != null) {
					caretBlinkAnimationClock.Controller.Begin();
					ApplyAnimationClock(Rectangle.OpacityProperty, caretBlinkAnimationClock);
				}
			}

			// A hidden caret stops. When visible, a forced reset or an inactive clock restarts
			// from opaque, so a moved caret shows at once.
			if (caretBlinkAnimationClock != null) {
				if (!this.IsVisible)
					caretBlinkAnimationClock.Controller.Stop();
				else if ((forceReset) || (caretBlinkAnimationClock.CurrentState != ClockState.Active))
					caretBlinkAnimationClock.Controller.Begin();
			}
		}
	}
}
