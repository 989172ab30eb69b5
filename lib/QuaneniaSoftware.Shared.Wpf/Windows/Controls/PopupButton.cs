// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>PopupButton</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class PopupButton : Button {

		/// <summary>Identifies the <see cref="DisplayMode"/> dependency property.</summary>
		public static readonly DependencyProperty DisplayModeProperty = DependencyProperty.Register("DisplayMode", typeof(PopupButtonDisplayMode), typeof(PopupButton), new PropertyMetadata(PopupButtonDisplayMode.IndicatorOnly));

		/// <summary>The display mode of the popup button.</summary>
		public PopupButtonDisplayMode DisplayMode {
			get { return (PopupButtonDisplayMode)this.GetValue(DisplayModeProperty); }
			set { this.SetValue(DisplayModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasDropShadow"/> dependency property.</summary>
		public static readonly DependencyProperty HasDropShadowProperty = DependencyProperty.Register("HasDropShadow", typeof(bool), typeof(PopupButton), new PropertyMetadata(true));

		/// <summary>Whether the popup will display a drop-shadow effect.</summary>
		public bool HasDropShadow {
			get { return (bool)this.GetValue(HasDropShadowProperty); }
			set { this.SetValue(HasDropShadowProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsPopupOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register("IsPopupOpen", typeof(bool), typeof(PopupButton));

		/// <summary>The IsPopupOpen value.</summary>
		public bool IsPopupOpen {
			get { return (bool)this.GetValue(IsPopupOpenProperty); }
			set { this.SetValue(IsPopupOpenProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsTransparencyModeEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsTransparencyModeEnabledProperty = DependencyProperty.Register("IsTransparencyModeEnabled", typeof(bool), typeof(PopupButton));

		/// <summary>Whether transparency mode is enabled.</summary>
		public bool IsTransparencyModeEnabled {
			get { return (bool)this.GetValue(IsTransparencyModeEnabledProperty); }
			set { this.SetValue(IsTransparencyModeEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupAllowsTransparency"/> dependency property.</summary>
		public static readonly DependencyProperty PopupAllowsTransparencyProperty = DependencyProperty.Register("PopupAllowsTransparency", typeof(bool), typeof(PopupButton), new PropertyMetadata(true));

		/// <summary>The value for the popup's AllowsTransparency property.</summary>
		public bool PopupAllowsTransparency {
			get { return (bool)this.GetValue(PopupAllowsTransparencyProperty); }
			set { this.SetValue(PopupAllowsTransparencyProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupAnimation"/> dependency property.</summary>
		public static readonly DependencyProperty PopupAnimationProperty = DependencyProperty.Register("PopupAnimation", typeof(PopupAnimation), typeof(PopupButton), new PropertyMetadata(System.Windows.Controls.Primitives.PopupAnimation.None));

		/// <summary>An animation for the opening and closing of the associated popup.</summary>
		public PopupAnimation PopupAnimation {
			get { return (PopupAnimation)this.GetValue(PopupAnimationProperty); }
			set { this.SetValue(PopupAnimationProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupBackground"/> dependency property.</summary>
		public static readonly DependencyProperty PopupBackgroundProperty = DependencyProperty.Register("PopupBackground", typeof(Brush), typeof(PopupButton));

		/// <summary>The Brush for the popup's background.</summary>
		public Brush PopupBackground {
			get { return (Brush)this.GetValue(PopupBackgroundProperty); }
			set { this.SetValue(PopupBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty PopupBorderBrushProperty = DependencyProperty.Register("PopupBorderBrush", typeof(Brush), typeof(PopupButton));

		/// <summary>The Brush for the popup's border.</summary>
		public Brush PopupBorderBrush {
			get { return (Brush)this.GetValue(PopupBorderBrushProperty); }
			set { this.SetValue(PopupBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupBorderThickness"/> dependency property.</summary>
		public static readonly DependencyProperty PopupBorderThicknessProperty = DependencyProperty.Register("PopupBorderThickness", typeof(Thickness), typeof(PopupButton));

		/// <summary>The Thickness for the popup's border.</summary>
		public Thickness PopupBorderThickness {
			get { return (Thickness)this.GetValue(PopupBorderThicknessProperty); }
			set { this.SetValue(PopupBorderThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupContent"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentProperty = DependencyProperty.Register("PopupContent", typeof(object), typeof(PopupButton));

		/// <summary>The content for the popup button.</summary>
		public object PopupContent {
			get { return (object)this.GetValue(PopupContentProperty); }
			set { this.SetValue(PopupContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentTemplateProperty = DependencyProperty.Register("PopupContentTemplate", typeof(DataTemplate), typeof(PopupButton));

		/// <summary>The DataTemplate to use the popup content.</summary>
		public DataTemplate PopupContentTemplate {
			get { return (DataTemplate)this.GetValue(PopupContentTemplateProperty); }
			set { this.SetValue(PopupContentTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty PopupContentTemplateSelectorProperty = DependencyProperty.Register("PopupContentTemplateSelector", typeof(DataTemplateSelector), typeof(PopupButton));

		/// <summary>The PopupContentTemplateSelector value.</summary>
		public DataTemplateSelector PopupContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(PopupContentTemplateSelectorProperty); }
			set { this.SetValue(PopupContentTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupCornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty PopupCornerRadiusProperty = DependencyProperty.Register("PopupCornerRadius", typeof(CornerRadius), typeof(PopupButton));

		/// <summary>The CornerRadius for the popup's border.</summary>
		public CornerRadius PopupCornerRadius {
			get { return (CornerRadius)this.GetValue(PopupCornerRadiusProperty); }
			set { this.SetValue(PopupCornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupHorizontalOffset"/> dependency property.</summary>
		public static readonly DependencyProperty PopupHorizontalOffsetProperty = DependencyProperty.Register("PopupHorizontalOffset", typeof(int), typeof(PopupButton));

		/// <summary>The horizontal distance between the target origin and the popup alignment point.</summary>
		public int PopupHorizontalOffset {
			get { return (int)this.GetValue(PopupHorizontalOffsetProperty); }
			set { this.SetValue(PopupHorizontalOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupIndicator"/> dependency property.</summary>
		public static readonly DependencyProperty PopupIndicatorProperty = DependencyProperty.Register("PopupIndicator", typeof(object), typeof(PopupButton));

		/// <summary>The object used in the indicator portion of the the popup button.</summary>
		public object PopupIndicator {
			get { return (object)this.GetValue(PopupIndicatorProperty); }
			set { this.SetValue(PopupIndicatorProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupIndicatorTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty PopupIndicatorTemplateProperty = DependencyProperty.Register("PopupIndicatorTemplate", typeof(DataTemplate), typeof(PopupButton));

		/// <summary>The DataTemplate used to present the indicator portion of the popup button.</summary>
		public DataTemplate PopupIndicatorTemplate {
			get { return (DataTemplate)this.GetValue(PopupIndicatorTemplateProperty); }
			set { this.SetValue(PopupIndicatorTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupIndicatorToolTip"/> dependency property.</summary>
		public static readonly DependencyProperty PopupIndicatorToolTipProperty = DependencyProperty.Register("PopupIndicatorToolTip", typeof(object), typeof(PopupButton));

		/// <summary>The tool-tip object that is displayed for the popup indicator element.</summary>
		public object PopupIndicatorToolTip {
			get { return (object)this.GetValue(PopupIndicatorToolTipProperty); }
			set { this.SetValue(PopupIndicatorToolTipProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupMenuDataContext"/> dependency property.</summary>
		public static readonly DependencyProperty PopupMenuDataContextProperty = DependencyProperty.Register("PopupMenuDataContext", typeof(object), typeof(PopupButton));

		/// <summary>The PopupMenuDataContext value.</summary>
		public object PopupMenuDataContext {
			get { return (object)this.GetValue(PopupMenuDataContextProperty); }
			set { this.SetValue(PopupMenuDataContextProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupMenu"/> dependency property.</summary>
		public static readonly DependencyProperty PopupMenuProperty = DependencyProperty.Register("PopupMenu", typeof(ContextMenu), typeof(PopupButton));

		/// <summary>The ContextMenu shown by the popup button.</summary>
		public ContextMenu PopupMenu {
			get { return (ContextMenu)this.GetValue(PopupMenuProperty); }
			set { this.SetValue(PopupMenuProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupPadding"/> dependency property.</summary>
		public static readonly DependencyProperty PopupPaddingProperty = DependencyProperty.Register("PopupPadding", typeof(Thickness), typeof(PopupButton));

		/// <summary>The Thickness of the popup's padding.</summary>
		public Thickness PopupPadding {
			get { return (Thickness)this.GetValue(PopupPaddingProperty); }
			set { this.SetValue(PopupPaddingProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupPlacement"/> dependency property.</summary>
		public static readonly DependencyProperty PopupPlacementProperty = DependencyProperty.Register("PopupPlacement", typeof(PlacementMode), typeof(PopupButton));

		/// <summary>A PlacementMode indicating where the popup appears relative to the button.</summary>
		public PlacementMode PopupPlacement {
			get { return (PlacementMode)this.GetValue(PopupPlacementProperty); }
			set { this.SetValue(PopupPlacementProperty, value); }
		}

		/// <summary>Identifies the <see cref="PopupVerticalOffset"/> dependency property.</summary>
		public static readonly DependencyProperty PopupVerticalOffsetProperty = DependencyProperty.Register("PopupVerticalOffset", typeof(int), typeof(PopupButton));

		/// <summary>The vertical distance between the target origin and the popup alignment point.</summary>
		public int PopupVerticalOffset {
			get { return (int)this.GetValue(PopupVerticalOffsetProperty); }
			set { this.SetValue(PopupVerticalOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="StaysOpen"/> dependency property.</summary>
		public static readonly DependencyProperty StaysOpenProperty = DependencyProperty.Register("StaysOpen", typeof(bool), typeof(PopupButton));

		/// <summary>Whether the popup closes when the control is no longer in focus.</summary>
		public bool StaysOpen {
			get { return (bool)this.GetValue(StaysOpenProperty); }
			set { this.SetValue(StaysOpenProperty, value); }
		}
	}
}
