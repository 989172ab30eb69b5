// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media;
	using QuaneniaSoftware.Products.Shared;

	/// <summary>
	/// Stand-in for the <c>ToggleSwitch</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class ToggleSwitch : ToggleButton {

		/// <summary>Identifies the <see cref="ContentPlacement"/> dependency property.</summary>
		public static readonly DependencyProperty ContentPlacementProperty = DependencyProperty.Register("ContentPlacement", typeof(ToggleSwitchContentPlacement), typeof(ToggleSwitch), new PropertyMetadata(ToggleSwitchContentPlacement.WithKnob));

		/// <summary>The placement of ToggleSwitch.OnContent, ToggleSwitch.OffContent, and ToggleSwitch.IndeterminateContent.</summary>
		public ToggleSwitchContentPlacement ContentPlacement {
			get { return (ToggleSwitchContentPlacement)this.GetValue(ContentPlacementProperty); }
			set { this.SetValue(ContentPlacementProperty, value); }
		}

		/// <summary>Identifies the <see cref="FarContentMargin"/> dependency property.</summary>
		public static readonly DependencyProperty FarContentMarginProperty = DependencyProperty.Register("FarContentMargin", typeof(Thickness), typeof(ToggleSwitch));

		/// <summary>The margin applied to content displayed on the far side of the switch.</summary>
		public Thickness FarContentMargin {
			get { return (Thickness)this.GetValue(FarContentMarginProperty); }
			set { this.SetValue(FarContentMarginProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndeterminateContent"/> dependency property.</summary>
		public static readonly DependencyProperty IndeterminateContentProperty = DependencyProperty.Register("IndeterminateContent", typeof(object), typeof(ToggleSwitch), new PropertyMetadata(SR.GetString(SRName.ToggleSwitch_DefaultContentForIndeterminateState)));

		/// <summary>The content for when the switch is "indeterminate".</summary>
		public object IndeterminateContent {
			get { return (object)this.GetValue(IndeterminateContentProperty); }
			set { this.SetValue(IndeterminateContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndeterminateContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty IndeterminateContentTemplateProperty = DependencyProperty.Register("IndeterminateContentTemplate", typeof(DataTemplate), typeof(ToggleSwitch));

		/// <summary>The template used to display the ToggleSwitch.IndeterminateContent.</summary>
		public DataTemplate IndeterminateContentTemplate {
			get { return (DataTemplate)this.GetValue(IndeterminateContentTemplateProperty); }
			set { this.SetValue(IndeterminateContentTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndeterminateContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty IndeterminateContentTemplateSelectorProperty = DependencyProperty.Register("IndeterminateContentTemplateSelector", typeof(DataTemplateSelector), typeof(ToggleSwitch));

		/// <summary>The DataTemplateSelector to use for the ToggleSwitch.IndeterminateContent.</summary>
		public DataTemplateSelector IndeterminateContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(IndeterminateContentTemplateSelectorProperty); }
			set { this.SetValue(IndeterminateContentTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndeterminateKnobBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty IndeterminateKnobBorderBrushProperty = DependencyProperty.Register("IndeterminateKnobBorderBrush", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the border of the knob element when the switch is "indeterminate".</summary>
		public Brush IndeterminateKnobBorderBrush {
			get { return (Brush)this.GetValue(IndeterminateKnobBorderBrushProperty); }
			set { this.SetValue(IndeterminateKnobBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndeterminateKnobBackground"/> dependency property.</summary>
		public static readonly DependencyProperty IndeterminateKnobBackgroundProperty = DependencyProperty.Register("IndeterminateKnobBackground", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the background of the knob element when the switch is "indeterminate".</summary>
		public Brush IndeterminateKnobBackground {
			get { return (Brush)this.GetValue(IndeterminateKnobBackgroundProperty); }
			set { this.SetValue(IndeterminateKnobBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndeterminateTrackBackground"/> dependency property.</summary>
		public static readonly DependencyProperty IndeterminateTrackBackgroundProperty = DependencyProperty.Register("IndeterminateTrackBackground", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the background of the track element when the switch is "indeterminate".</summary>
		public Brush IndeterminateTrackBackground {
			get { return (Brush)this.GetValue(IndeterminateTrackBackgroundProperty); }
			set { this.SetValue(IndeterminateTrackBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndeterminateTrackBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty IndeterminateTrackBorderBrushProperty = DependencyProperty.Register("IndeterminateTrackBorderBrush", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the border of the track element when the switch is "indeterminate".</summary>
		public Brush IndeterminateTrackBorderBrush {
			get { return (Brush)this.GetValue(IndeterminateTrackBorderBrushProperty); }
			set { this.SetValue(IndeterminateTrackBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAnimationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(ToggleSwitch));

		/// <summary>Whether animations are enabled for an element, when supported.</summary>
		public bool IsAnimationEnabled {
			get { return (bool)this.GetValue(IsAnimationEnabledProperty); }
			set { this.SetValue(IsAnimationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsKnobShadowEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsKnobShadowEnabledProperty = DependencyProperty.Register("IsKnobShadowEnabled", typeof(bool), typeof(ToggleSwitch));

		/// <summary>Whether the shadow is enabled for the knob element.</summary>
		public bool IsKnobShadowEnabled {
			get { return (bool)this.GetValue(IsKnobShadowEnabledProperty); }
			set { this.SetValue(IsKnobShadowEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobAscent"/> dependency property.</summary>
		public static readonly DependencyProperty KnobAscentProperty = DependencyProperty.Register("KnobAscent", typeof(double), typeof(ToggleSwitch), new PropertyMetadata(12.0));

		/// <summary>The size of the knob element on the perpendicular axis (i.e. height when horizontal, width when vertical).</summary>
		public double KnobAscent {
			get { return (double)this.GetValue(KnobAscentProperty); }
			set { this.SetValue(KnobAscentProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobBorderThickness"/> dependency property.</summary>
		public static readonly DependencyProperty KnobBorderThicknessProperty = DependencyProperty.Register("KnobBorderThickness", typeof(Thickness), typeof(ToggleSwitch));

		/// <summary>The thickness of the knob element border.</summary>
		public Thickness KnobBorderThickness {
			get { return (Thickness)this.GetValue(KnobBorderThicknessProperty); }
			set { this.SetValue(KnobBorderThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobCornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty KnobCornerRadiusProperty = DependencyProperty.Register("KnobCornerRadius", typeof(CornerRadius), typeof(ToggleSwitch));

		/// <summary>The corner radius of the knob element.</summary>
		public CornerRadius KnobCornerRadius {
			get { return (CornerRadius)this.GetValue(KnobCornerRadiusProperty); }
			set { this.SetValue(KnobCornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobExtent"/> dependency property.</summary>
		public static readonly DependencyProperty KnobExtentProperty = DependencyProperty.Register("KnobExtent", typeof(double), typeof(ToggleSwitch), new PropertyMetadata(12.0));

		/// <summary>The size of the knob element on the primary axis (i.e. width when horizontal, height when vertical).</summary>
		public double KnobExtent {
			get { return (double)this.GetValue(KnobExtentProperty); }
			set { this.SetValue(KnobExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobMargin"/> dependency property.</summary>
		public static readonly DependencyProperty KnobMarginProperty = DependencyProperty.Register("KnobMargin", typeof(Thickness), typeof(ToggleSwitch));

		/// <summary>The margin applied to knob element.</summary>
		public Thickness KnobMargin {
			get { return (Thickness)this.GetValue(KnobMarginProperty); }
			set { this.SetValue(KnobMarginProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty KnobOpacityProperty = DependencyProperty.Register("KnobOpacity", typeof(double), typeof(ToggleSwitch), new PropertyMetadata(1.0));

		/// <summary>The opacity of the knob element.</summary>
		public double KnobOpacity {
			get { return (double)this.GetValue(KnobOpacityProperty); }
			set { this.SetValue(KnobOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobShadowDirection"/> dependency property.</summary>
		public static readonly DependencyProperty KnobShadowDirectionProperty = DependencyProperty.Register("KnobShadowDirection", typeof(double), typeof(ToggleSwitch), new PropertyMetadata(270.0));

		/// <summary>The direction of the shadow for the knob element, in degrees, where 270 is down, 315 is lower-right, etc.</summary>
		public double KnobShadowDirection {
			get { return (double)this.GetValue(KnobShadowDirectionProperty); }
			set { this.SetValue(KnobShadowDirectionProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobShadowElevation"/> dependency property.</summary>
		public static readonly DependencyProperty KnobShadowElevationProperty = DependencyProperty.Register("KnobShadowElevation", typeof(double), typeof(ToggleSwitch));

		/// <summary>The elevation of the shadow for the knob element, a value from 0 to 24.</summary>
		public double KnobShadowElevation {
			get { return (double)this.GetValue(KnobShadowElevationProperty); }
			set { this.SetValue(KnobShadowElevationProperty, value); }
		}

		/// <summary>Identifies the <see cref="KnobShadowOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty KnobShadowOpacityProperty = DependencyProperty.Register("KnobShadowOpacity", typeof(double), typeof(ToggleSwitch), new PropertyMetadata(0.3));

		/// <summary>The opacity of the shadow for the knob element.</summary>
		public double KnobShadowOpacity {
			get { return (double)this.GetValue(KnobShadowOpacityProperty); }
			set { this.SetValue(KnobShadowOpacityProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaxKnobAscent"/> dependency property.</summary>
		public static readonly DependencyProperty MaxKnobAscentProperty = DependencyProperty.Register("MaxKnobAscent", typeof(double), typeof(ToggleSwitch));

		/// <summary>The maximum value which will be assigned to the ToggleSwitch.KnobAscent property.</summary>
		public double MaxKnobAscent {
			get { return (double)this.GetValue(MaxKnobAscentProperty); }
			set { this.SetValue(MaxKnobAscentProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaxKnobExtent"/> dependency property.</summary>
		public static readonly DependencyProperty MaxKnobExtentProperty = DependencyProperty.Register("MaxKnobExtent", typeof(double), typeof(ToggleSwitch));

		/// <summary>The maximum value which will be assigned to the ToggleSwitch.KnobExtent property.</summary>
		public double MaxKnobExtent {
			get { return (double)this.GetValue(MaxKnobExtentProperty); }
			set { this.SetValue(MaxKnobExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="NearContentMargin"/> dependency property.</summary>
		public static readonly DependencyProperty NearContentMarginProperty = DependencyProperty.Register("NearContentMargin", typeof(Thickness), typeof(ToggleSwitch));

		/// <summary>The margin applied to content displayed on the near side of the switch.</summary>
		public Thickness NearContentMargin {
			get { return (Thickness)this.GetValue(NearContentMarginProperty); }
			set { this.SetValue(NearContentMarginProperty, value); }
		}

		/// <summary>Identifies the <see cref="OffContent"/> dependency property.</summary>
		public static readonly DependencyProperty OffContentProperty = DependencyProperty.Register("OffContent", typeof(object), typeof(ToggleSwitch), new PropertyMetadata(SR.GetString(SRName.ToggleSwitch_DefaultContentForOffState)));

		/// <summary>The content for when the switch is "off".</summary>
		public object OffContent {
			get { return (object)this.GetValue(OffContentProperty); }
			set { this.SetValue(OffContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="OffContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty OffContentTemplateProperty = DependencyProperty.Register("OffContentTemplate", typeof(DataTemplate), typeof(ToggleSwitch));

		/// <summary>The template used to display the ToggleSwitch.OffContent</summary>
		public DataTemplate OffContentTemplate {
			get { return (DataTemplate)this.GetValue(OffContentTemplateProperty); }
			set { this.SetValue(OffContentTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="OffContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty OffContentTemplateSelectorProperty = DependencyProperty.Register("OffContentTemplateSelector", typeof(DataTemplateSelector), typeof(ToggleSwitch));

		/// <summary>The DataTemplateSelector to use for the ToggleSwitch.OffContent.</summary>
		public DataTemplateSelector OffContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(OffContentTemplateSelectorProperty); }
			set { this.SetValue(OffContentTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="OffKnobBackground"/> dependency property.</summary>
		public static readonly DependencyProperty OffKnobBackgroundProperty = DependencyProperty.Register("OffKnobBackground", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the background of the knob element when the switch is "off".</summary>
		public Brush OffKnobBackground {
			get { return (Brush)this.GetValue(OffKnobBackgroundProperty); }
			set { this.SetValue(OffKnobBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="OffKnobBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty OffKnobBorderBrushProperty = DependencyProperty.Register("OffKnobBorderBrush", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the border of the knob element when the switch is "off".</summary>
		public Brush OffKnobBorderBrush {
			get { return (Brush)this.GetValue(OffKnobBorderBrushProperty); }
			set { this.SetValue(OffKnobBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="OffTrackBackground"/> dependency property.</summary>
		public static readonly DependencyProperty OffTrackBackgroundProperty = DependencyProperty.Register("OffTrackBackground", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the background of the track element when the switch is "off".</summary>
		public Brush OffTrackBackground {
			get { return (Brush)this.GetValue(OffTrackBackgroundProperty); }
			set { this.SetValue(OffTrackBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="OffTrackBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty OffTrackBorderBrushProperty = DependencyProperty.Register("OffTrackBorderBrush", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the border of the track element when the switch is "off".</summary>
		public Brush OffTrackBorderBrush {
			get { return (Brush)this.GetValue(OffTrackBorderBrushProperty); }
			set { this.SetValue(OffTrackBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="OnContent"/> dependency property.</summary>
		public static readonly DependencyProperty OnContentProperty = DependencyProperty.Register("OnContent", typeof(object), typeof(ToggleSwitch), new PropertyMetadata(SR.GetString(SRName.ToggleSwitch_DefaultContentForOnState)));

		/// <summary>The content for when the switch is "on".</summary>
		public object OnContent {
			get { return (object)this.GetValue(OnContentProperty); }
			set { this.SetValue(OnContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="OnContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty OnContentTemplateProperty = DependencyProperty.Register("OnContentTemplate", typeof(DataTemplate), typeof(ToggleSwitch));

		/// <summary>The template used to display the ToggleSwitch.OnContent.</summary>
		public DataTemplate OnContentTemplate {
			get { return (DataTemplate)this.GetValue(OnContentTemplateProperty); }
			set { this.SetValue(OnContentTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="OnContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty OnContentTemplateSelectorProperty = DependencyProperty.Register("OnContentTemplateSelector", typeof(DataTemplateSelector), typeof(ToggleSwitch));

		/// <summary>The DataTemplateSelector to use for the ToggleSwitch.OnContent.</summary>
		public DataTemplateSelector OnContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(OnContentTemplateSelectorProperty); }
			set { this.SetValue(OnContentTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="OnKnobBackground"/> dependency property.</summary>
		public static readonly DependencyProperty OnKnobBackgroundProperty = DependencyProperty.Register("OnKnobBackground", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the background of the knob element when the switch is "on".</summary>
		public Brush OnKnobBackground {
			get { return (Brush)this.GetValue(OnKnobBackgroundProperty); }
			set { this.SetValue(OnKnobBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="OnKnobBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty OnKnobBorderBrushProperty = DependencyProperty.Register("OnKnobBorderBrush", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the border of the knob element when the switch is "on".</summary>
		public Brush OnKnobBorderBrush {
			get { return (Brush)this.GetValue(OnKnobBorderBrushProperty); }
			set { this.SetValue(OnKnobBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="OnTrackBackground"/> dependency property.</summary>
		public static readonly DependencyProperty OnTrackBackgroundProperty = DependencyProperty.Register("OnTrackBackground", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the background of the track element when the switch is "on".</summary>
		public Brush OnTrackBackground {
			get { return (Brush)this.GetValue(OnTrackBackgroundProperty); }
			set { this.SetValue(OnTrackBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="OnTrackBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty OnTrackBorderBrushProperty = DependencyProperty.Register("OnTrackBorderBrush", typeof(Brush), typeof(ToggleSwitch));

		/// <summary>The brush used for the border of the track element when the switch is "on".</summary>
		public Brush OnTrackBorderBrush {
			get { return (Brush)this.GetValue(OnTrackBorderBrushProperty); }
			set { this.SetValue(OnTrackBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="Orientation"/> dependency property.</summary>
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(ToggleSwitch), new PropertyMetadata(Orientation.Horizontal));

		/// <summary>The orientation of the control.</summary>
		public Orientation Orientation {
			get { return (Orientation)this.GetValue(OrientationProperty); }
			set { this.SetValue(OrientationProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrackAscent"/> dependency property.</summary>
		public static readonly DependencyProperty TrackAscentProperty = DependencyProperty.Register("TrackAscent", typeof(double), typeof(ToggleSwitch), new PropertyMetadata(20.0));

		/// <summary>The size of the track element on the perpendicular axis (i.e. height when horizontal, width when vertical).</summary>
		public double TrackAscent {
			get { return (double)this.GetValue(TrackAscentProperty); }
			set { this.SetValue(TrackAscentProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrackBorderThickness"/> dependency property.</summary>
		public static readonly DependencyProperty TrackBorderThicknessProperty = DependencyProperty.Register("TrackBorderThickness", typeof(Thickness), typeof(ToggleSwitch));

		/// <summary>The thickness of the track element border.</summary>
		public Thickness TrackBorderThickness {
			get { return (Thickness)this.GetValue(TrackBorderThicknessProperty); }
			set { this.SetValue(TrackBorderThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrackContentMargin"/> dependency property.</summary>
		public static readonly DependencyProperty TrackContentMarginProperty = DependencyProperty.Register("TrackContentMargin", typeof(Thickness), typeof(ToggleSwitch));

		/// <summary>The margin applied to content displayed on the track.</summary>
		public Thickness TrackContentMargin {
			get { return (Thickness)this.GetValue(TrackContentMarginProperty); }
			set { this.SetValue(TrackContentMarginProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrackCornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty TrackCornerRadiusProperty = DependencyProperty.Register("TrackCornerRadius", typeof(CornerRadius), typeof(ToggleSwitch));

		/// <summary>The corner radius of the track element.</summary>
		public CornerRadius TrackCornerRadius {
			get { return (CornerRadius)this.GetValue(TrackCornerRadiusProperty); }
			set { this.SetValue(TrackCornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrackExtent"/> dependency property.</summary>
		public static readonly DependencyProperty TrackExtentProperty = DependencyProperty.Register("TrackExtent", typeof(double), typeof(ToggleSwitch), new PropertyMetadata(40.0));

		/// <summary>The size of the track element on the primary axis (i.e. width when horizontal, height when vertical).</summary>
		public double TrackExtent {
			get { return (double)this.GetValue(TrackExtentProperty); }
			set { this.SetValue(TrackExtentProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrackOpacity"/> dependency property.</summary>
		public static readonly DependencyProperty TrackOpacityProperty = DependencyProperty.Register("TrackOpacity", typeof(double), typeof(ToggleSwitch), new PropertyMetadata(1.0));

		/// <summary>The opacity of the track element.</summary>
		public double TrackOpacity {
			get { return (double)this.GetValue(TrackOpacityProperty); }
			set { this.SetValue(TrackOpacityProperty, value); }
		}
	}
}
