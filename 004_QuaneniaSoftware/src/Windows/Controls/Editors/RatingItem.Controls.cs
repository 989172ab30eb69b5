namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;
	using System.Windows.Baml2006;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Markup;
	using System.Windows.Media;
	using Internal;
	using Compatibility;

	/// <summary>
	/// Represents a single portion of a <see cref="Rating"/>.
	/// </summary>
	[TemplatePart(Name="PART_BackgroundGlyphContentPresenter", Type=typeof(ContentPresenter))]
	[TemplatePart(Name="PART_ForegroundGlyphContentPresenter", Type=typeof(ContentPresenter))]
	public class RatingItem : ContentControl {

		// Fields
		private ContentPresenter backgroundGlyphContentPresenter;
		/// <summary>
		/// Set in OnApplyTemplate and null when the template lacks the named part.
		/// UpdateTemplateParts skips a null presenter.
		/// </summary>
		private ContentPresenter foregroundGlyphContentPresenter;

		// Routed events
		/// <summary>Identifies the Click routed event.</summary>
		public static readonly RoutedEvent ClickEvent;
		/// <summary>Identifies the item mouse enter routed event.</summary>
		public static readonly RoutedEvent ItemMouseEnterEvent;

		// Dependency properties
		private static readonly DependencyPropertyKey StatePropertyKey;
		/// <summary>
		/// Read-only keys, so State and Value can be written only through the internal setters that
		/// Rating uses to drive every item.
		/// </summary>
		private static readonly DependencyPropertyKey ValuePropertyKey;
		/// <summary>Identifies the <see cref="RatingItem.HoverGlyphTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty HoverGlyphTemplateProperty;
		/// <summary>Identifies the <see cref="RatingItem.NormalGlyphTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty NormalGlyphTemplateProperty;
		/// <summary>
		/// Internal; Rating binds it to the opposite of its own Orientation.
		/// </summary>
		internal static readonly DependencyProperty OrientationDependencyProperty;
		/// <summary>Identifies the <see cref="RatingItem.SelectedAlternateBackgroundGlyphTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedAlternateBackgroundGlyphTemplateProperty;
		/// <summary>Identifies the <see cref="RatingItem.SelectedAlternateForegroundGlyphTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedAlternateForegroundGlyphTemplateProperty;
		/// <summary>Identifies the <see cref="RatingItem.SelectedGlyphTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedGlyphTemplateProperty;
		/// <summary>Identifies the <see cref="RatingItem.State"/> dependency property.</summary>
		public static readonly DependencyProperty StateProperty;
		/// <summary>
		/// Internal; Rating binds it to its own Orientation, and it sets the direction of the
		/// partial-fill mask.
		/// </summary>
		internal static readonly DependencyProperty ValueOrientationDependencyProperty;
		/// <summary>Identifies the <see cref="RatingItem.Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty;

		/// <summary>Provides static initialization when the type is first initialized.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static RatingItem() {
			// Bubbles to the owning Rating, whose class handler sets Value from this item's index.
			ClickEvent = EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RatingItem));
			// Bubbles to the owning Rating, which starts the hover preview.
			ItemMouseEnterEvent = EventManager.RegisterRoutedEvent("Item_MouseEnter", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RatingItem));
			StatePropertyKey = DependencyPropertyEx.RegisterReadOnly("State", typeof(RatingItemState), typeof(RatingItem), new FrameworkPropertyMetadata(RatingItemState.Normal, new PropertyChangedCallback(RatingItem.OnStatePropertyChanged)));
			// The default of 1.0 draws a whole glyph. Rating writes fractions between 0 and 1 for
			// a partly filled item.
			ValuePropertyKey = DependencyPropertyEx.RegisterReadOnly("Value", typeof(double), typeof(RatingItem), new FrameworkPropertyMetadata((double)1.0, new PropertyChangedCallback(RatingItem.OnValuePropertyChanged)));
			HoverGlyphTemplateProperty = DependencyProperty.Register("HoverGlyphTemplate", typeof(DataTemplate), typeof(RatingItem), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
			NormalGlyphTemplateProperty = DependencyProperty.Register("NormalGlyphTemplate", typeof(DataTemplate), typeof(RatingItem), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
			OrientationDependencyProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(RatingItem), new FrameworkPropertyMetadata(Orientation.Vertical));
			SelectedAlternateBackgroundGlyphTemplateProperty = DependencyProperty.Register("SelectedAlternateBackgroundGlyphTemplate", typeof(DataTemplate), typeof(RatingItem), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
			SelectedAlternateForegroundGlyphTemplateProperty = DependencyProperty.Register("SelectedAlternateForegroundGlyphTemplate", typeof(DataTemplate), typeof(RatingItem), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
			SelectedGlyphTemplateProperty = DependencyProperty.Register("SelectedGlyphTemplate", typeof(DataTemplate), typeof(RatingItem), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
			// The public identifiers come from the keys, so these lines must follow the key
			// registrations above.
			StateProperty = RatingItem.StatePropertyKey.DependencyProperty;
			// A direction change redraws the parts, because the mask angle depends on it.
			ValueOrientationDependencyProperty = DependencyProperty.Register("ValueOrientation", typeof(Orientation), typeof(RatingItem), new FrameworkPropertyMetadata(Orientation.Horizontal, new PropertyChangedCallback(RatingItem.OnValueOrientationPropertyChanged)));
			ValueProperty = RatingItem.ValuePropertyKey.DependencyProperty;
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RatingItem), new FrameworkPropertyMetadata(typeof(RatingItem)));
		}

		/// <summary>Initializes a new instance of the <see cref="RatingItem"/> class.</summary>
		public RatingItem() : base() {
			// Redraws once loaded, so a State or Value set before then is shown.
			this.Loaded += (o, e) => this.UpdateTemplateParts();
		}

		/// <summary>Called when the <see cref="RatingItem.State"/> dependency property value changes.</summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property value is changing.</param>
		/// <param name="e">Event data for the event.</param>
		private static void OnStatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RatingItem ratingItem = d as RatingItem;
			if (ratingItem == null) return;
			ratingItem.UpdateTemplateParts();
		}

		private static void OnValueOrientationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RatingItem ratingItem = d as RatingItem;
			if (ratingItem == null) return;
			ratingItem.UpdateTemplateParts();
		}
		
		private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RatingItem ratingItem = d as RatingItem;
			if (ratingItem == null) return;
			ratingItem.UpdateTemplateParts();
		}

		/// <summary>Updates the template parts of the control.</summary>
		private void UpdateTemplateParts() {
			// Each state picks a background template. Only SelectedAlternate uses the foreground
			// presenter and Value, so a fractional Value shows as a whole glyph in every other
			// state.
			switch (this.State) {
				case RatingItemState.Hover:
					if (this.backgroundGlyphContentPresenter != null) {
						this.backgroundGlyphContentPresenter.Content = null;
						this.backgroundGlyphContentPresenter.ContentTemplate = this.HoverGlyphTemplate;
					}
					if (this.foregroundGlyphContentPresenter != null) {
						this.foregroundGlyphContentPresenter.Content = null;
						// Clears the foreground template and mask that SelectedAlternate may have
						// left behind.
						this.foregroundGlyphContentPresenter.ContentTemplate = null;
						this.foregroundGlyphContentPresenter.OpacityMask = null;
					}
					break;
				case RatingItemState.Normal:
					if (this.backgroundGlyphContentPresenter != null) {
						this.backgroundGlyphContentPresenter.Content = null;
						this.backgroundGlyphContentPresenter.ContentTemplate = this.NormalGlyphTemplate;
					}
					if (this.foregroundGlyphContentPresenter != null) {
						this.foregroundGlyphContentPresenter.Content = null;
						this.foregroundGlyphContentPresenter.ContentTemplate = null;
						this.foregroundGlyphContentPresenter.OpacityMask = null;
					}
					break;
				case RatingItemState.Selected:
					if (this.backgroundGlyphContentPresenter != null) {
						this.backgroundGlyphContentPresenter.Content = null;
						this.backgroundGlyphContentPresenter.ContentTemplate = this.SelectedGlyphTemplate;
					}
					if (this.foregroundGlyphContentPresenter != null) {
						this.foregroundGlyphContentPresenter.Content = null;
						this.foregroundGlyphContentPresenter.ContentTemplate = null;
						this.foregroundGlyphContentPresenter.OpacityMask = null;
					}
					break;
				case RatingItemState.SelectedAlternate:
					if (this.backgroundGlyphContentPresenter != null) {
						this.backgroundGlyphContentPresenter.Content = null;
						this.backgroundGlyphContentPresenter.ContentTemplate = this.SelectedAlternateBackgroundGlyphTemplate;
					}
					if (this.foregroundGlyphContentPresenter != null) {
						this.foregroundGlyphContentPresenter.Content = null;
						this.foregroundGlyphContentPresenter.ContentTemplate = this.SelectedAlternateForegroundGlyphTemplate;
						// An angle of 0 fills left to right; 90 fills top to bottom for a vertical
						// value orientation.
						double angle = 0;
						if (this.ValueOrientation == Orientation.Vertical) angle = 90;
						// Two stops at the same offset make a hard edge. The foreground glyph is
						// opaque from 0 to Value and transparent after it, so a Value of 0.4
						// horizontally shows its left 40 percent over the background glyph.
						this.foregroundGlyphContentPresenter.OpacityMask = new LinearGradientBrush(
							new GradientStopCollection(new GradientStop[] {
												new GradientStop() {Color = Colors.White, Offset = 0},
												new GradientStop() {Color = Colors.White, Offset = this.Value},
												new GradientStop() {Color = Colors.Transparent, Offset = this.Value},
												new GradientStop() {Color = Colors.Transparent, Offset = 1},
											}), angle);
					}
					break;
			}
		}


		/// <summary>Gets or sets the glyph displayed as content when the <see cref="RatingItem"/> is hovered.</summary>
		/// <value>The value displayed as the glyph when the rating item is hovered.</value>
		public DataTemplate HoverGlyphTemplate {
			get { return (DataTemplate)this.GetValue(RatingItem.HoverGlyphTemplateProperty); }
			set { this.SetValue(RatingItem.HoverGlyphTemplateProperty, value); }
		}

		/// <summary>Gets or sets the glyph displayed as content when the <see cref="RatingItem"/> is in its normal, unselected state.</summary>
		/// <value>The value displayed as the glyph when the rating item is in its normal, unselected state.</value>
		public DataTemplate NormalGlyphTemplate {
			get { return (DataTemplate)this.GetValue(RatingItem.NormalGlyphTemplateProperty); }
			set { this.SetValue(RatingItem.NormalGlyphTemplateProperty, value); }
		}

		/// <summary>When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application.</summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			// Retrieve template part references
			this.backgroundGlyphContentPresenter = this.GetTemplateChild("PART_BackgroundGlyphContentPresenter") as ContentPresenter;
			this.foregroundGlyphContentPresenter = this.GetTemplateChild("PART_ForegroundGlyphContentPresenter") as ContentPresenter;
			// State and Value may have been set before the parts existed, so they are applied now.
			UpdateTemplateParts();
		}

		/// <summary>Called right before the <see cref="UIElement.MouseEnter"/> event occurs.</summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnMouseEnter(MouseEventArgs e) {
			base.OnMouseEnter(e);
			// Passes this item as the source, because Rating reads OriginalSource to find its
			// index.
			this.RaiseEvent(new RoutedEventArgs(RatingItem.ItemMouseEnterEvent, this));
		}

		/// <summary>Called before the <see cref="UIElement.MouseLeftButtonDown"/> event occurs.</summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			// A click is raised on button down, not on release, and base handling runs first.
			this.RaiseEvent(new RoutedEventArgs(RatingItem.ClickEvent, this));
		}

		internal Orientation Orientation {
			get { return (Orientation)this.GetValue(RatingItem.OrientationDependencyProperty); }
			set { this.SetValue(RatingItem.OrientationDependencyProperty, value); }
		}

		/// <summary>Gets or sets the selected alternate background glyph template value.</summary>
		/// <value>The selected alternate background glyph template value.</value>
		public DataTemplate SelectedAlternateBackgroundGlyphTemplate {
			get { return (DataTemplate)this.GetValue(RatingItem.SelectedAlternateBackgroundGlyphTemplateProperty); }
			set { this.SetValue(RatingItem.SelectedAlternateBackgroundGlyphTemplateProperty, value); }
		}

		/// <summary>Gets or sets the selected alternate foreground glyph template value.</summary>
		/// <value>The selected alternate foreground glyph template value.</value>
		public DataTemplate SelectedAlternateForegroundGlyphTemplate {
			get { return (DataTemplate)this.GetValue(RatingItem.SelectedAlternateForegroundGlyphTemplateProperty); }
			set { this.SetValue(RatingItem.SelectedAlternateForegroundGlyphTemplateProperty, value); }
		}

		/// <summary>Gets or sets the glyph displayed as content when the <see cref="RatingItem"/> is in its selected state.</summary>
		/// <value>The value displayed as the glyph when the rating item is in its selected state.</value>
		public DataTemplate SelectedGlyphTemplate {
			get { return (DataTemplate)this.GetValue(RatingItem.SelectedGlyphTemplateProperty); }
			set { this.SetValue(RatingItem.SelectedGlyphTemplateProperty, value); }
		}

		/// <summary>Gets the element's current state.</summary>
		/// <value>The element current state.</value>
		/// <remarks>The <see cref="RatingItem.State"/> property is generally used to provide an indication of where the mouse is over the visual element. Animations, for instance, can be tied into state changes.</remarks>
		public RatingItemState State {
			get { return (RatingItemState)this.GetValue(RatingItem.StateProperty); }
			// Only internal code can change State, and each change redraws the template parts.
			internal set { this.SetValue(RatingItem.StatePropertyKey, value); }
		}

		/// <summary>Gets or sets the <see cref="RatingItem.Value"/> of the <see cref="RatingItem"/>.</summary>
		/// <value>The fill value.</value>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public double Value {
			get { return (double)this.GetValue(RatingItem.ValueProperty); }
			internal set { this.SetValue(RatingItem.ValuePropertyKey, value); }
		}

		internal Orientation ValueOrientation {
			get { return (Orientation)this.GetValue(RatingItem.ValueOrientationDependencyProperty); }
			set { this.SetValue(RatingItem.ValueOrientationDependencyProperty, value); }
		}
	}
}
