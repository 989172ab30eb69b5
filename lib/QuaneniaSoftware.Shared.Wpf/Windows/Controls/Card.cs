// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>Card</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class Card : ContentControl {

		/// <summary>Identifies the <see cref="Badge"/> dependency property.</summary>
		public static readonly DependencyProperty BadgeProperty = DependencyProperty.Register("Badge", typeof(Badge), typeof(Card));

		/// <summary>Gets or sets a Badge control to adorn the card.</summary>
		public Badge Badge {
			get { return (Badge)this.GetValue(BadgeProperty); }
			set { this.SetValue(BadgeProperty, value); }
		}

		/// <summary>Identifies the <see cref="BadgeHorizontalAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty BadgeHorizontalAlignmentProperty = DependencyProperty.Register("BadgeHorizontalAlignment", typeof(AdornmentHorizontalAlignment), typeof(Card), new PropertyMetadata(AdornmentHorizontalAlignment.Right));

		/// <summary>Gets or sets the horizontal alignment of the Card.Badge adornment.</summary>
		public AdornmentHorizontalAlignment BadgeHorizontalAlignment {
			get { return (AdornmentHorizontalAlignment)this.GetValue(BadgeHorizontalAlignmentProperty); }
			set { this.SetValue(BadgeHorizontalAlignmentProperty, value); }
		}

		/// <summary>Identifies the <see cref="BadgeHorizontalOffset"/> dependency property.</summary>
		public static readonly DependencyProperty BadgeHorizontalOffsetProperty = DependencyProperty.Register("BadgeHorizontalOffset", typeof(double), typeof(Card));

		/// <summary>Gets or sets the horizontal offset of the Card.Badge adornment.</summary>
		public double BadgeHorizontalOffset {
			get { return (double)this.GetValue(BadgeHorizontalOffsetProperty); }
			set { this.SetValue(BadgeHorizontalOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="BadgeVerticalAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty BadgeVerticalAlignmentProperty = DependencyProperty.Register("BadgeVerticalAlignment", typeof(AdornmentVerticalAlignment), typeof(Card), new PropertyMetadata(AdornmentVerticalAlignment.Top));

		/// <summary>Gets or sets the vertical alignment of the Card.Badge adornment.</summary>
		public AdornmentVerticalAlignment BadgeVerticalAlignment {
			get { return (AdornmentVerticalAlignment)this.GetValue(BadgeVerticalAlignmentProperty); }
			set { this.SetValue(BadgeVerticalAlignmentProperty, value); }
		}

		/// <summary>Identifies the <see cref="BadgeVerticalOffset"/> dependency property.</summary>
		public static readonly DependencyProperty BadgeVerticalOffsetProperty = DependencyProperty.Register("BadgeVerticalOffset", typeof(double), typeof(Card));

		/// <summary>Gets or sets the vertical offset of the Card.Badge adornment.</summary>
		public double BadgeVerticalOffset {
			get { return (double)this.GetValue(BadgeVerticalOffsetProperty); }
			set { this.SetValue(BadgeVerticalOffsetProperty, value); }
		}

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(Card));

		/// <summary>Gets or sets the CornerRadius applied to the control.</summary>
		public CornerRadius CornerRadius {
			get { return (CornerRadius)this.GetValue(CornerRadiusProperty); }
			set { this.SetValue(CornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="Cover"/> dependency property.</summary>
		public static readonly DependencyProperty CoverProperty = DependencyProperty.Register("Cover", typeof(object), typeof(Card));

		/// <summary>Gets or sets the content for the cover.</summary>
		public object Cover {
			get { return (object)this.GetValue(CoverProperty); }
			set { this.SetValue(CoverProperty, value); }
		}

		/// <summary>Identifies the <see cref="CoverDock"/> dependency property.</summary>
		public static readonly DependencyProperty CoverDockProperty = DependencyProperty.Register("CoverDock", typeof(Dock), typeof(Card), new PropertyMetadata(Dock.Top));

		/// <summary>Gets or sets the dock location for the cover.</summary>
		public Dock CoverDock {
			get { return (Dock)this.GetValue(CoverDockProperty); }
			set { this.SetValue(CoverDockProperty, value); }
		}

		/// <summary>Identifies the <see cref="CoverTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty CoverTemplateProperty = DependencyProperty.Register("CoverTemplate", typeof(DataTemplate), typeof(Card));

		/// <summary>Gets or sets the template used to display the Card.Cover.</summary>
		public DataTemplate CoverTemplate {
			get { return (DataTemplate)this.GetValue(CoverTemplateProperty); }
			set { this.SetValue(CoverTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="CoverTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty CoverTemplateSelectorProperty = DependencyProperty.Register("CoverTemplateSelector", typeof(DataTemplateSelector), typeof(Card));

		/// <summary>Gets or sets the DataTemplateSelector to use for the Card.Cover.</summary>
		public DataTemplateSelector CoverTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(CoverTemplateSelectorProperty); }
			set { this.SetValue(CoverTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="Description"/> dependency property.</summary>
		public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(Card));

		/// <summary>Gets or sets the description associated with the card which, by default, may be used to populate the header.</summary>
		public string Description {
			get { return (string)this.GetValue(DescriptionProperty); }
			set { this.SetValue(DescriptionProperty, value); }
		}

		/// <summary>Identifies the <see cref="DescriptionStyle"/> dependency property.</summary>
		public static readonly DependencyProperty DescriptionStyleProperty = DependencyProperty.Register("DescriptionStyle", typeof(Style), typeof(Card));

		/// <summary>Gets or sets the Style applied to the description.</summary>
		public Style DescriptionStyle {
			get { return (Style)this.GetValue(DescriptionStyleProperty); }
			set { this.SetValue(DescriptionStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="Footer"/> dependency property.</summary>
		public static readonly DependencyProperty FooterProperty = DependencyProperty.Register("Footer", typeof(object), typeof(Card));

		/// <summary>Gets or sets the content for the footer.</summary>
		public object Footer {
			get { return (object)this.GetValue(FooterProperty); }
			set { this.SetValue(FooterProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterBackground"/> dependency property.</summary>
		public static readonly DependencyProperty FooterBackgroundProperty = DependencyProperty.Register("FooterBackground", typeof(Brush), typeof(Card));

		/// <summary>Gets or sets the brush used for the background of the footer.</summary>
		public Brush FooterBackground {
			get { return (Brush)this.GetValue(FooterBackgroundProperty); }
			set { this.SetValue(FooterBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty FooterBorderBrushProperty = DependencyProperty.Register("FooterBorderBrush", typeof(Brush), typeof(Card));

		/// <summary>Gets or sets the brush used for the border of the footer.</summary>
		public Brush FooterBorderBrush {
			get { return (Brush)this.GetValue(FooterBorderBrushProperty); }
			set { this.SetValue(FooterBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterBorderThickness"/> dependency property.</summary>
		public static readonly DependencyProperty FooterBorderThicknessProperty = DependencyProperty.Register("FooterBorderThickness", typeof(Thickness), typeof(Card));

		/// <summary>Gets or sets the thickness of footer border.</summary>
		public Thickness FooterBorderThickness {
			get { return (Thickness)this.GetValue(FooterBorderThicknessProperty); }
			set { this.SetValue(FooterBorderThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterForeground"/> dependency property.</summary>
		public static readonly DependencyProperty FooterForegroundProperty = DependencyProperty.Register("FooterForeground", typeof(Brush), typeof(Card));

		/// <summary>Gets or sets the brush used for the foreground of the footer.</summary>
		public Brush FooterForeground {
			get { return (Brush)this.GetValue(FooterForegroundProperty); }
			set { this.SetValue(FooterForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty FooterTemplateProperty = DependencyProperty.Register("FooterTemplate", typeof(DataTemplate), typeof(Card));

		/// <summary>Gets or sets the template used to display the Card.Footer.</summary>
		public DataTemplate FooterTemplate {
			get { return (DataTemplate)this.GetValue(FooterTemplateProperty); }
			set { this.SetValue(FooterTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty FooterTemplateSelectorProperty = DependencyProperty.Register("FooterTemplateSelector", typeof(DataTemplateSelector), typeof(Card));

		/// <summary>Gets or sets the DataTemplateSelector to use for the Card.Footer.</summary>
		public DataTemplateSelector FooterTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(FooterTemplateSelectorProperty); }
			set { this.SetValue(FooterTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasFooterSeparation"/> dependency property.</summary>
		public static readonly DependencyProperty HasFooterSeparationProperty = DependencyProperty.Register("HasFooterSeparation", typeof(bool), typeof(Card));

		/// <summary>The HasFooterSeparation value.</summary>
		public bool HasFooterSeparation {
			get { return (bool)this.GetValue(HasFooterSeparationProperty); }
			set { this.SetValue(HasFooterSeparationProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasHeaderContent"/> dependency property.</summary>
		public static readonly DependencyProperty HasHeaderContentProperty = DependencyProperty.Register("HasHeaderContent", typeof(bool), typeof(Card));

		/// <summary>The HasHeaderContent value.</summary>
		public bool HasHeaderContent {
			get { return (bool)this.GetValue(HasHeaderContentProperty); }
			set { this.SetValue(HasHeaderContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasHeaderSeparation"/> dependency property.</summary>
		public static readonly DependencyProperty HasHeaderSeparationProperty = DependencyProperty.Register("HasHeaderSeparation", typeof(bool), typeof(Card));

		/// <summary>The HasHeaderSeparation value.</summary>
		public bool HasHeaderSeparation {
			get { return (bool)this.GetValue(HasHeaderSeparationProperty); }
			set { this.SetValue(HasHeaderSeparationProperty, value); }
		}

		/// <summary>Identifies the <see cref="Header"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(Card));

		/// <summary>Gets or sets the content for the header.</summary>
		public object Header {
			get { return (object)this.GetValue(HeaderProperty); }
			set { this.SetValue(HeaderProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(Card));

		/// <summary>Gets or sets the template used to display the Card.Header.</summary>
		public DataTemplate HeaderTemplate {
			get { return (DataTemplate)this.GetValue(HeaderTemplateProperty); }
			set { this.SetValue(HeaderTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderTemplateSelectorProperty = DependencyProperty.Register("HeaderTemplateSelector", typeof(DataTemplateSelector), typeof(Card));

		/// <summary>Gets or sets the DataTemplateSelector to use for the Card.Header.</summary>
		public DataTemplateSelector HeaderTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(HeaderTemplateSelectorProperty); }
			set { this.SetValue(HeaderTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackground"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundProperty = DependencyProperty.Register("HeaderBackground", typeof(Brush), typeof(Card));

		/// <summary>Gets or sets the brush used for the background of the header.</summary>
		public Brush HeaderBackground {
			get { return (Brush)this.GetValue(HeaderBackgroundProperty); }
			set { this.SetValue(HeaderBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBorderBrushProperty = DependencyProperty.Register("HeaderBorderBrush", typeof(Brush), typeof(Card));

		/// <summary>Gets or sets the brush used for the border of the header.</summary>
		public Brush HeaderBorderBrush {
			get { return (Brush)this.GetValue(HeaderBorderBrushProperty); }
			set { this.SetValue(HeaderBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBorderThickness"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBorderThicknessProperty = DependencyProperty.Register("HeaderBorderThickness", typeof(Thickness), typeof(Card));

		/// <summary>Gets or The thickness of header border.</summary>
		public Thickness HeaderBorderThickness {
			get { return (Thickness)this.GetValue(HeaderBorderThicknessProperty); }
			set { this.SetValue(HeaderBorderThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderForeground"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderForegroundProperty = DependencyProperty.Register("HeaderForeground", typeof(Brush), typeof(Card));

		/// <summary>Gets or sets the brush used for the foreground of the header.</summary>
		public Brush HeaderForeground {
			get { return (Brush)this.GetValue(HeaderForegroundProperty); }
			set { this.SetValue(HeaderForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAnimationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(Card), new PropertyMetadata(true));

		/// <summary>Gets or sets whether animations are enabled for an element, when supported.</summary>
		public bool IsAnimationEnabled {
			get { return (bool)this.GetValue(IsAnimationEnabledProperty); }
			set { this.SetValue(IsAnimationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsClickEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsClickEnabledProperty = DependencyProperty.Register("IsClickEnabled", typeof(bool), typeof(Card));

		/// <summary>Gets or sets if clicking the card is enabled.</summary>
		public bool IsClickEnabled {
			get { return (bool)this.GetValue(IsClickEnabledProperty); }
			set { this.SetValue(IsClickEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsCoverVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsCoverVisibleProperty = DependencyProperty.Register("IsCoverVisible", typeof(bool), typeof(Card));

		/// <summary>Gets or sets if the cover is visible.</summary>
		public bool IsCoverVisible {
			get { return (bool)this.GetValue(IsCoverVisibleProperty); }
			set { this.SetValue(IsCoverVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsFooterVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsFooterVisibleProperty = DependencyProperty.Register("IsFooterVisible", typeof(bool), typeof(Card));

		/// <summary>Gets or sets if the footer is visible.</summary>
		public bool IsFooterVisible {
			get { return (bool)this.GetValue(IsFooterVisibleProperty); }
			set { this.SetValue(IsFooterVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsHeaderVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsHeaderVisibleProperty = DependencyProperty.Register("IsHeaderVisible", typeof(bool), typeof(Card));

		/// <summary>Gets or sets if the header is visible.</summary>
		public bool IsHeaderVisible {
			get { return (bool)this.GetValue(IsHeaderVisibleProperty); }
			set { this.SetValue(IsHeaderVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsThumbnailVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsThumbnailVisibleProperty = DependencyProperty.Register("IsThumbnailVisible", typeof(bool), typeof(Card));

		/// <summary>Gets or sets if the thumbnail is visible.</summary>
		public bool IsThumbnailVisible {
			get { return (bool)this.GetValue(IsThumbnailVisibleProperty); }
			set { this.SetValue(IsThumbnailVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="Thumbnail"/> dependency property.</summary>
		public static readonly DependencyProperty ThumbnailProperty = DependencyProperty.Register("Thumbnail", typeof(object), typeof(Card));

		/// <summary>Gets or sets the content for the thumbnail.</summary>
		public object Thumbnail {
			get { return (object)this.GetValue(ThumbnailProperty); }
			set { this.SetValue(ThumbnailProperty, value); }
		}

		/// <summary>Identifies the <see cref="ThumbnailStyle"/> dependency property.</summary>
		public static readonly DependencyProperty ThumbnailStyleProperty = DependencyProperty.Register("ThumbnailStyle", typeof(Style), typeof(Card));

		/// <summary>Gets or sets the Style applied to the thumbnail.</summary>
		public Style ThumbnailStyle {
			get { return (Style)this.GetValue(ThumbnailStyleProperty); }
			set { this.SetValue(ThumbnailStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="ThumbnailTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty ThumbnailTemplateProperty = DependencyProperty.Register("ThumbnailTemplate", typeof(DataTemplate), typeof(Card));

		/// <summary>Gets or sets the template used to display the Card.Thumbnail.</summary>
		public DataTemplate ThumbnailTemplate {
			get { return (DataTemplate)this.GetValue(ThumbnailTemplateProperty); }
			set { this.SetValue(ThumbnailTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="ThumbnailTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty ThumbnailTemplateSelectorProperty = DependencyProperty.Register("ThumbnailTemplateSelector", typeof(DataTemplateSelector), typeof(Card));

		/// <summary>Gets or sets the DataTemplateSelector to use for the Card.Thumbnail.</summary>
		public DataTemplateSelector ThumbnailTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(ThumbnailTemplateSelectorProperty); }
			set { this.SetValue(ThumbnailTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="Title"/> dependency property.</summary>
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(Card));

		/// <summary>Gets or sets the title associated with the card which, by default, may be used to populate the header.</summary>
		public object Title {
			get { return (object)this.GetValue(TitleProperty); }
			set { this.SetValue(TitleProperty, value); }
		}

		/// <summary>Identifies the <see cref="TitleStyle"/> dependency property.</summary>
		public static readonly DependencyProperty TitleStyleProperty = DependencyProperty.Register("TitleStyle", typeof(Style), typeof(Card));

		/// <summary>Gets or sets the Style applied to the title.</summary>
		public Style TitleStyle {
			get { return (Style)this.GetValue(TitleStyleProperty); }
			set { this.SetValue(TitleStyleProperty, value); }
		}
	}
}
