// Stand-in for the navigation library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls.Navigation {
	using System;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>A content control that zooms and pans its content, with a view control pane of zoom buttons, slider and pan pad.</summary>
	public class ZoomContentControl : ContentControl {
		/// <summary>Identifies the <see cref="AreDefaultInputBindingsEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty AreDefaultInputBindingsEnabledProperty = DependencyProperty.Register(nameof(AreDefaultInputBindingsEnabled), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the default input bindings are automatically added.</summary>
		public bool AreDefaultInputBindingsEnabled {
			get { return (bool)this.GetValue(AreDefaultInputBindingsEnabledProperty); }
			set { this.SetValue(AreDefaultInputBindingsEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="AreOverlaysVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreOverlaysVisibleProperty = DependencyProperty.Register(nameof(AreOverlaysVisible), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the overlays are visible.</summary>
		public bool AreOverlaysVisible {
			get { return (bool)this.GetValue(AreOverlaysVisibleProperty); }
			set { this.SetValue(AreOverlaysVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="AreZoomButtonsVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreZoomButtonsVisibleProperty = DependencyProperty.Register(nameof(AreZoomButtonsVisible), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the zoom buttons are visible on the view control pane.</summary>
		public bool AreZoomButtonsVisible {
			get { return (bool)this.GetValue(AreZoomButtonsVisibleProperty); }
			set { this.SetValue(AreZoomButtonsVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="CenterPoint"/> dependency property.</summary>
		public static readonly DependencyProperty CenterPointProperty = DependencyProperty.Register(nameof(CenterPoint), typeof(Point), typeof(ZoomContentControl), new PropertyMetadata(new Point()));

		/// <summary>Gets or sets the center point.</summary>
		public Point CenterPoint {
			get { return (Point)this.GetValue(CenterPointProperty); }
			set { this.SetValue(CenterPointProperty, value); }
		}

		/// <summary>Identifies the <see cref="ChildSize"/> dependency property.</summary>
		public static readonly DependencyProperty ChildSizeProperty = DependencyProperty.Register(nameof(ChildSize), typeof(Size), typeof(ZoomContentControl), new PropertyMetadata(Size.Empty));

		/// <summary>Gets or sets the child size.</summary>
		public Size ChildSize {
			get { return (Size)this.GetValue(ChildSizeProperty); }
			set { this.SetValue(ChildSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultCenterPoint"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultCenterPointProperty = DependencyProperty.Register(nameof(DefaultCenterPoint), typeof(Point?), typeof(ZoomContentControl), new PropertyMetadata(default(Point?)));

		/// <summary>Gets or sets the default center point of the view.</summary>
		public Point? DefaultCenterPoint {
			get { return (Point?)this.GetValue(DefaultCenterPointProperty); }
			set { this.SetValue(DefaultCenterPointProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultZoomLevel"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultZoomLevelProperty = DependencyProperty.Register(nameof(DefaultZoomLevel), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the default zoom level.</summary>
		public double DefaultZoomLevel {
			get { return (double)this.GetValue(DefaultZoomLevelProperty); }
			set { this.SetValue(DefaultZoomLevelProperty, value); }
		}

		/// <summary>Identifies the <see cref="HorizontalScrollBarVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register(nameof(HorizontalScrollBarVisibility), typeof(ScrollBarVisibility), typeof(ZoomContentControl), new PropertyMetadata(ScrollBarVisibility.Visible));

		/// <summary>Gets or sets a value indicating whether a horizontal scroll bar should be displayed.</summary>
		public ScrollBarVisibility HorizontalScrollBarVisibility {
			get { return (ScrollBarVisibility)this.GetValue(HorizontalScrollBarVisibilityProperty); }
			set { this.SetValue(HorizontalScrollBarVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="HorizontalScrollLineStep"/> dependency property.</summary>
		public static readonly DependencyProperty HorizontalScrollLineStepProperty = DependencyProperty.Register(nameof(HorizontalScrollLineStep), typeof(Unit), typeof(ZoomContentControl), new PropertyMetadata(Unit.Pixel(1)));

		/// <summary>Gets or sets the value used when incrementing and decrementing the horizontal offset by a line.</summary>
		public Unit HorizontalScrollLineStep {
			get { return (Unit)this.GetValue(HorizontalScrollLineStepProperty); }
			set { this.SetValue(HorizontalScrollLineStepProperty, value); }
		}

		/// <summary>Identifies the <see cref="HorizontalScrollPageStep"/> dependency property.</summary>
		public static readonly DependencyProperty HorizontalScrollPageStepProperty = DependencyProperty.Register(nameof(HorizontalScrollPageStep), typeof(Unit), typeof(ZoomContentControl), new PropertyMetadata(Unit.Percentage(100)));

		/// <summary>Gets or sets the value used when incrementing and decrementing the horizontal offset by a page.</summary>
		public Unit HorizontalScrollPageStep {
			get { return (Unit)this.GetValue(HorizontalScrollPageStepProperty); }
			set { this.SetValue(HorizontalScrollPageStepProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsPanPadVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsPanPadVisibleProperty = DependencyProperty.Register(nameof(IsPanPadVisible), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the pan pad is visible in the view control pane.</summary>
		public bool IsPanPadVisible {
			get { return (bool)this.GetValue(IsPanPadVisibleProperty); }
			set { this.SetValue(IsPanPadVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsResetViewButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsResetViewButtonVisibleProperty = DependencyProperty.Register(nameof(IsResetViewButtonVisible), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the reset view button is visible in the view control pane.</summary>
		public bool IsResetViewButtonVisible {
			get { return (bool)this.GetValue(IsResetViewButtonVisibleProperty); }
			set { this.SetValue(IsResetViewButtonVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsViewControlPaneMinimizable"/> dependency property.</summary>
		public static readonly DependencyProperty IsViewControlPaneMinimizableProperty = DependencyProperty.Register(nameof(IsViewControlPaneMinimizable), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the view control pane is minimizable.</summary>
		public bool IsViewControlPaneMinimizable {
			get { return (bool)this.GetValue(IsViewControlPaneMinimizableProperty); }
			set { this.SetValue(IsViewControlPaneMinimizableProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsViewControlPaneMinimized"/> dependency property.</summary>
		public static readonly DependencyProperty IsViewControlPaneMinimizedProperty = DependencyProperty.Register(nameof(IsViewControlPaneMinimized), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether the view control pane is minimized.</summary>
		public bool IsViewControlPaneMinimized {
			get { return (bool)this.GetValue(IsViewControlPaneMinimizedProperty); }
			set { this.SetValue(IsViewControlPaneMinimizedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsViewControlPaneVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsViewControlPaneVisibleProperty = DependencyProperty.Register(nameof(IsViewControlPaneVisible), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the view control pane is visible.</summary>
		public bool IsViewControlPaneVisible {
			get { return (bool)this.GetValue(IsViewControlPaneVisibleProperty); }
			set { this.SetValue(IsViewControlPaneVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsVirtualSpaceEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsVirtualSpaceEnabledProperty = DependencyProperty.Register(nameof(IsVirtualSpaceEnabled), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(false));

		/// <summary>Gets or sets a value indicating whether virtual space is enabled, which allows all parts of the content to be centered in the view.</summary>
		public bool IsVirtualSpaceEnabled {
			get { return (bool)this.GetValue(IsVirtualSpaceEnabledProperty); }
			set { this.SetValue(IsVirtualSpaceEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsZoomLabelVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsZoomLabelVisibleProperty = DependencyProperty.Register(nameof(IsZoomLabelVisible), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the zoom label is visible in the view control pane.</summary>
		public bool IsZoomLabelVisible {
			get { return (bool)this.GetValue(IsZoomLabelVisibleProperty); }
			set { this.SetValue(IsZoomLabelVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsZoomSliderVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsZoomSliderVisibleProperty = DependencyProperty.Register(nameof(IsZoomSliderVisible), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the zoom slider is visible in the view control pane.</summary>
		public bool IsZoomSliderVisible {
			get { return (bool)this.GetValue(IsZoomSliderVisibleProperty); }
			set { this.SetValue(IsZoomSliderVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsZoomToFitButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsZoomToFitButtonVisibleProperty = DependencyProperty.Register(nameof(IsZoomToFitButtonVisible), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true));

		/// <summary>Gets or sets a value indicating whether the zoom-to-fit button is visible in the view control pane.</summary>
		public bool IsZoomToFitButtonVisible {
			get { return (bool)this.GetValue(IsZoomToFitButtonVisibleProperty); }
			set { this.SetValue(IsZoomToFitButtonVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaxZoomLevel"/> dependency property.</summary>
		public static readonly DependencyProperty MaxZoomLevelProperty = DependencyProperty.Register(nameof(MaxZoomLevel), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(10.0));

		/// <summary>Gets or sets a percentage value indicating the maximum zoom level of the content.</summary>
		public double MaxZoomLevel {
			get { return (double)this.GetValue(MaxZoomLevelProperty); }
			set { this.SetValue(MaxZoomLevelProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinZoomLevel"/> dependency property.</summary>
		public static readonly DependencyProperty MinZoomLevelProperty = DependencyProperty.Register(nameof(MinZoomLevel), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(0.01));

		/// <summary>Gets or sets a percentage value indicating the minimum zoom level of the content.</summary>
		public double MinZoomLevel {
			get { return (double)this.GetValue(MinZoomLevelProperty); }
			set { this.SetValue(MinZoomLevelProperty, value); }
		}

		/// <summary>Identifies the <see cref="PanAnimationDuration"/> dependency property.</summary>
		public static readonly DependencyProperty PanAnimationDurationProperty = DependencyProperty.Register(nameof(PanAnimationDuration), typeof(Duration), typeof(ZoomContentControl), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(150))));

		/// <summary>Gets or sets the Duration to animate the panning from one location to another.</summary>
		public Duration PanAnimationDuration {
			get { return (Duration)this.GetValue(PanAnimationDurationProperty); }
			set { this.SetValue(PanAnimationDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="VerticalScrollBarVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register(nameof(VerticalScrollBarVisibility), typeof(ScrollBarVisibility), typeof(ZoomContentControl), new PropertyMetadata(ScrollBarVisibility.Visible));

		/// <summary>Gets or sets a value indicating whether a vertical scroll bar should be displayed.</summary>
		public ScrollBarVisibility VerticalScrollBarVisibility {
			get { return (ScrollBarVisibility)this.GetValue(VerticalScrollBarVisibilityProperty); }
			set { this.SetValue(VerticalScrollBarVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="VerticalScrollLineStep"/> dependency property.</summary>
		public static readonly DependencyProperty VerticalScrollLineStepProperty = DependencyProperty.Register(nameof(VerticalScrollLineStep), typeof(Unit), typeof(ZoomContentControl), new PropertyMetadata(Unit.Pixel(1)));

		/// <summary>Gets or sets the value used when incrementing and decrementing the vertical offset by a line.</summary>
		public Unit VerticalScrollLineStep {
			get { return (Unit)this.GetValue(VerticalScrollLineStepProperty); }
			set { this.SetValue(VerticalScrollLineStepProperty, value); }
		}

		/// <summary>Identifies the <see cref="VerticalScrollPageStep"/> dependency property.</summary>
		public static readonly DependencyProperty VerticalScrollPageStepProperty = DependencyProperty.Register(nameof(VerticalScrollPageStep), typeof(Unit), typeof(ZoomContentControl), new PropertyMetadata(Unit.Percentage(100)));

		/// <summary>Gets or sets the value used when incrementing and decrementing the vertical offset by a page.</summary>
		public Unit VerticalScrollPageStep {
			get { return (Unit)this.GetValue(VerticalScrollPageStepProperty); }
			set { this.SetValue(VerticalScrollPageStepProperty, value); }
		}

		/// <summary>Identifies the <see cref="ViewControlPaneOpacityAnimated"/> dependency property.</summary>
		public static readonly DependencyProperty ViewControlPaneOpacityAnimatedProperty = DependencyProperty.Register(nameof(ViewControlPaneOpacityAnimated), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the view control pane opacity animated.</summary>
		public double ViewControlPaneOpacityAnimated {
			get { return (double)this.GetValue(ViewControlPaneOpacityAnimatedProperty); }
			set { this.SetValue(ViewControlPaneOpacityAnimatedProperty, value); }
		}

		/// <summary>Identifies the <see cref="ViewControlPaneOpacityHover"/> dependency property.</summary>
		public static readonly DependencyProperty ViewControlPaneOpacityHoverProperty = DependencyProperty.Register(nameof(ViewControlPaneOpacityHover), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the opacity of the view control pane background when the mouse is hovering.</summary>
		public double ViewControlPaneOpacityHover {
			get { return (double)this.GetValue(ViewControlPaneOpacityHoverProperty); }
			set { this.SetValue(ViewControlPaneOpacityHoverProperty, value); }
		}

		/// <summary>Identifies the <see cref="ViewControlPaneOpacityNormal"/> dependency property.</summary>
		public static readonly DependencyProperty ViewControlPaneOpacityNormalProperty = DependencyProperty.Register(nameof(ViewControlPaneOpacityNormal), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the opacity of the view control pane background when the mouse is not hovering.</summary>
		public double ViewControlPaneOpacityNormal {
			get { return (double)this.GetValue(ViewControlPaneOpacityNormalProperty); }
			set { this.SetValue(ViewControlPaneOpacityNormalProperty, value); }
		}

		/// <summary>Identifies the <see cref="ViewportSize"/> dependency property.</summary>
		public static readonly DependencyProperty ViewportSizeProperty = DependencyProperty.Register(nameof(ViewportSize), typeof(Size), typeof(ZoomContentControl), new PropertyMetadata(Size.Empty));

		/// <summary>Gets or sets the viewport size.</summary>
		public Size ViewportSize {
			get { return (Size)this.GetValue(ViewportSizeProperty); }
			set { this.SetValue(ViewportSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZoomAnimationDuration"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomAnimationDurationProperty = DependencyProperty.Register(nameof(ZoomAnimationDuration), typeof(Duration), typeof(ZoomContentControl), new PropertyMetadata(new Duration(TimeSpan.FromMilliseconds(300))));

		/// <summary>Gets or sets the Duration to animate the scale from one zoom level to the next.</summary>
		public Duration ZoomAnimationDuration {
			get { return (Duration)this.GetValue(ZoomAnimationDurationProperty); }
			set { this.SetValue(ZoomAnimationDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZoomLevel"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomLevelProperty = DependencyProperty.Register(nameof(ZoomLevel), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(double.NaN));

		/// <summary>Gets or sets a percentage value indicating the current zoom level of the content.</summary>
		public double ZoomLevel {
			get { return (double)this.GetValue(ZoomLevelProperty); }
			set { this.SetValue(ZoomLevelProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZoomLevelStops"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomLevelStopsProperty = DependencyProperty.Register(nameof(ZoomLevelStops), typeof(double[]), typeof(ZoomContentControl), new PropertyMetadata(default(double[])));

		/// <summary>Gets or sets the possible zoom level stops when zooming in or out incrementally.</summary>
		public double[] ZoomLevelStops {
			get { return (double[])this.GetValue(ZoomLevelStopsProperty); }
			set { this.SetValue(ZoomLevelStopsProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZoomStep"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomStepProperty = DependencyProperty.Register(nameof(ZoomStep), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(0.1));

		/// <summary>Gets or sets the value used when incrementing and decrementing the zoom level.</summary>
		public double ZoomStep {
			get { return (double)this.GetValue(ZoomStepProperty); }
			set { this.SetValue(ZoomStepProperty, value); }
		}

		private static readonly DependencyPropertyKey HasHorizontalItemsPropertyKey = DependencyProperty.RegisterReadOnly(nameof(HasHorizontalItems), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(false));

		/// <summary>Identifies the <see cref="HasHorizontalItems"/> dependency property.</summary>
		public static readonly DependencyProperty HasHorizontalItemsProperty = HasHorizontalItemsPropertyKey.DependencyProperty;

		/// <summary>Gets the resource key of the style of the buttons in the view control pane's top row.</summary>
		public static readonly ResourceKey ButtonBaseStyleKey = new ComponentResourceKey(typeof(ZoomContentControl), nameof(ButtonBaseStyleKey));

		/// <summary>Gets the resource key of the style of the separators in the view control pane's top row.</summary>
		public static readonly ResourceKey VerticalSeparatorStyleKey = new ComponentResourceKey(typeof(ZoomContentControl), nameof(VerticalSeparatorStyleKey));

		private readonly ObservableCollection<object> horizontalItems = new ObservableCollection<object>();
		private readonly ObservableCollection<UIElement> overlays = new ObservableCollection<UIElement>();

		/// <summary>Initializes a new instance of the <see cref="ZoomContentControl"/> class.</summary>
		public ZoomContentControl() {
			this.horizontalItems.CollectionChanged += (sender, e) => this.SetValue(HasHorizontalItemsPropertyKey, (this.horizontalItems.Count > 0));
		}

		/// <summary>Gets a value indicating whether there are additional items in the top row of the view control pane.</summary>
		public bool HasHorizontalItems {
			get { return (bool)this.GetValue(HasHorizontalItemsProperty); }
		}

		/// <summary>Gets the additional items displayed in the top row of the view control pane.</summary>
		public ObservableCollection<object> HorizontalItems {
			get { return this.horizontalItems; }
		}

		/// <summary>Gets the overlay elements that are displayed by the control.</summary>
		public ObservableCollection<UIElement> Overlays {
			get { return this.overlays; }
		}
	}

	/// <summary>A decorator that scales its child by a zoom level.</summary>
	public class ZoomDecorator : Decorator {
	}
}
