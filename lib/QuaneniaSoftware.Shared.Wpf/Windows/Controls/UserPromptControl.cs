// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;

	/// <summary>
	/// Stand-in for the <c>UserPromptControl</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class UserPromptControl : ContentControl {

		/// <summary>Identifies the <see cref="ButtonItems"/> dependency property.</summary>
		public static readonly DependencyProperty ButtonItemsProperty = DependencyProperty.Register("ButtonItems", typeof(object), typeof(UserPromptControl));

		/// <summary>The items which define the buttons to be presented on the prompt.</summary>
		public object ButtonItems {
			get { return (object)this.GetValue(ButtonItemsProperty); }
			set { this.SetValue(ButtonItemsProperty, value); }
		}

		/// <summary>Identifies the <see cref="ButtonItemsClipboardText"/> dependency property.</summary>
		public static readonly DependencyProperty ButtonItemsClipboardTextProperty = DependencyProperty.Register("ButtonItemsClipboardText", typeof(string), typeof(UserPromptControl));

		/// <summary>The text used to represent the UserPromptControl.ButtonItems when copied to the clipboard.</summary>
		public string ButtonItemsClipboardText {
			get { return (string)this.GetValue(ButtonItemsClipboardTextProperty); }
			set { this.SetValue(ButtonItemsClipboardTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="ButtonItemsHorizontalAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty ButtonItemsHorizontalAlignmentProperty = DependencyProperty.Register("ButtonItemsHorizontalAlignment", typeof(HorizontalAlignment), typeof(UserPromptControl), new PropertyMetadata(HorizontalAlignment.Right));

		/// <summary>The horizontal alignment for the panel of UserPromptControl.ButtonItems.</summary>
		public HorizontalAlignment ButtonItemsHorizontalAlignment {
			get { return (HorizontalAlignment)this.GetValue(ButtonItemsHorizontalAlignmentProperty); }
			set { this.SetValue(ButtonItemsHorizontalAlignmentProperty, value); }
		}

		/// <summary>Identifies the <see cref="ButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty ButtonStyleProperty = DependencyProperty.Register("ButtonStyle", typeof(Style), typeof(UserPromptControl));

		/// <summary>The Style applied to buttons.</summary>
		public Style ButtonStyle {
			get { return (Style)this.GetValue(ButtonStyleProperty); }
			set { this.SetValue(ButtonStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanExpand"/> dependency property.</summary>
		public static readonly DependencyProperty CanExpandProperty = DependencyProperty.Register("CanExpand", typeof(bool), typeof(UserPromptControl));

		/// <summary>A value indicating whether content can be expanded, typically showing the UserPromptControl.ExpandedInformationContent.</summary>
		public bool CanExpand {
			get { return (bool)this.GetValue(CanExpandProperty); }
			set { this.SetValue(CanExpandProperty, value); }
		}

		/// <summary>Identifies the <see cref="CheckBoxContent"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxContentProperty = DependencyProperty.Register("CheckBoxContent", typeof(object), typeof(UserPromptControl));

		/// <summary>The content for the checkbox.</summary>
		public object CheckBoxContent {
			get { return (object)this.GetValue(CheckBoxContentProperty); }
			set { this.SetValue(CheckBoxContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="CheckBoxContentClipboardText"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxContentClipboardTextProperty = DependencyProperty.Register("CheckBoxContentClipboardText", typeof(string), typeof(UserPromptControl));

		/// <summary>The text used to represent the UserPromptControl.CheckBoxContent when copied to the clipboard.</summary>
		public string CheckBoxContentClipboardText {
			get { return (string)this.GetValue(CheckBoxContentClipboardTextProperty); }
			set { this.SetValue(CheckBoxContentClipboardTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="CheckBoxContentStringFormat"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxContentStringFormatProperty = DependencyProperty.Register("CheckBoxContentStringFormat", typeof(string), typeof(UserPromptControl));

		/// <summary>The format used to display the UserPromptControl.CheckBoxContent content as a string. This arises only when no template is available.</summary>
		public string CheckBoxContentStringFormat {
			get { return (string)this.GetValue(CheckBoxContentStringFormatProperty); }
			set { this.SetValue(CheckBoxContentStringFormatProperty, value); }
		}

		/// <summary>Identifies the <see cref="CheckBoxContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxContentTemplateProperty = DependencyProperty.Register("CheckBoxContentTemplate", typeof(DataTemplate), typeof(UserPromptControl));

		/// <summary>The template used to display the UserPromptControl.CheckBoxContent.</summary>
		public DataTemplate CheckBoxContentTemplate {
			get { return (DataTemplate)this.GetValue(CheckBoxContentTemplateProperty); }
			set { this.SetValue(CheckBoxContentTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="CheckBoxContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty CheckBoxContentTemplateSelectorProperty = DependencyProperty.Register("CheckBoxContentTemplateSelector", typeof(DataTemplateSelector), typeof(UserPromptControl));

		/// <summary>The DataTemplateSelector to use for UserPromptControl.CheckBoxContent.</summary>
		public DataTemplateSelector CheckBoxContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(CheckBoxContentTemplateSelectorProperty); }
			set { this.SetValue(CheckBoxContentTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="CloseResult"/> dependency property.</summary>
		public static readonly DependencyProperty CloseResultProperty = DependencyProperty.Register("CloseResult", typeof(UserPromptStandardResult?), typeof(UserPromptControl));

		/// <summary>The result for the prompt if it is closed without an explicit response.</summary>
		public UserPromptStandardResult? CloseResult {
			get { return (UserPromptStandardResult?)this.GetValue(CloseResultProperty); }
			set { this.SetValue(CloseResultProperty, value); }
		}

		/// <summary>Identifies the <see cref="ContentClipboardText"/> dependency property.</summary>
		public static readonly DependencyProperty ContentClipboardTextProperty = DependencyProperty.Register("ContentClipboardText", typeof(string), typeof(UserPromptControl));

		/// <summary>The text used to represent the ContentControl.Content when copied to the clipboard.</summary>
		public string ContentClipboardText {
			get { return (string)this.GetValue(ContentClipboardTextProperty); }
			set { this.SetValue(ContentClipboardTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(UserPromptControl));

		/// <summary>The CornerRadius applied to the control.</summary>
		public CornerRadius CornerRadius {
			get { return (CornerRadius)this.GetValue(CornerRadiusProperty); }
			set { this.SetValue(CornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultResult"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultResultProperty = DependencyProperty.Register("DefaultResult", typeof(UserPromptStandardResult), typeof(UserPromptControl), new PropertyMetadata(UserPromptStandardResult.None));

		/// <summary>The default result for the prompt.</summary>
		public UserPromptStandardResult DefaultResult {
			get { return (UserPromptStandardResult)this.GetValue(DefaultResultProperty); }
			set { this.SetValue(DefaultResultProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandedInformationCollapsedHeaderText"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandedInformationCollapsedHeaderTextProperty = DependencyProperty.Register("ExpandedInformationCollapsedHeaderText", typeof(string), typeof(UserPromptControl));

		/// <summary>The text displayed as the header for UserPromptControl.ExpandedInformationContent when UserPromptControl.IsExpanded is false.</summary>
		public string ExpandedInformationCollapsedHeaderText {
			get { return (string)this.GetValue(ExpandedInformationCollapsedHeaderTextProperty); }
			set { this.SetValue(ExpandedInformationCollapsedHeaderTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandedInformationContent"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandedInformationContentProperty = DependencyProperty.Register("ExpandedInformationContent", typeof(object), typeof(UserPromptControl));

		/// <summary>The content for the expanded information.</summary>
		public object ExpandedInformationContent {
			get { return (object)this.GetValue(ExpandedInformationContentProperty); }
			set { this.SetValue(ExpandedInformationContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandedInformationContentClipboardText"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandedInformationContentClipboardTextProperty = DependencyProperty.Register("ExpandedInformationContentClipboardText", typeof(string), typeof(UserPromptControl));

		/// <summary>The text used to represent the UserPromptControl.ExpandedInformationContent when copied to the clipboard.</summary>
		public string ExpandedInformationContentClipboardText {
			get { return (string)this.GetValue(ExpandedInformationContentClipboardTextProperty); }
			set { this.SetValue(ExpandedInformationContentClipboardTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandedInformationContentStringFormat"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandedInformationContentStringFormatProperty = DependencyProperty.Register("ExpandedInformationContentStringFormat", typeof(string), typeof(UserPromptControl));

		/// <summary>The format used to display the UserPromptControl.ExpandedInformationContent content as a string. This arises only when no template is available.</summary>
		public string ExpandedInformationContentStringFormat {
			get { return (string)this.GetValue(ExpandedInformationContentStringFormatProperty); }
			set { this.SetValue(ExpandedInformationContentStringFormatProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandedInformationContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandedInformationContentTemplateProperty = DependencyProperty.Register("ExpandedInformationContentTemplate", typeof(DataTemplate), typeof(UserPromptControl));

		/// <summary>The template used to display the UserPromptControl.ExpandedInformationContent.</summary>
		public DataTemplate ExpandedInformationContentTemplate {
			get { return (DataTemplate)this.GetValue(ExpandedInformationContentTemplateProperty); }
			set { this.SetValue(ExpandedInformationContentTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandedInformationContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandedInformationContentTemplateSelectorProperty = DependencyProperty.Register("ExpandedInformationContentTemplateSelector", typeof(DataTemplateSelector), typeof(UserPromptControl));

		/// <summary>The DataTemplateSelector to use for UserPromptControl.ExpandedInformationContent.</summary>
		public DataTemplateSelector ExpandedInformationContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(ExpandedInformationContentTemplateSelectorProperty); }
			set { this.SetValue(ExpandedInformationContentTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExpandedInformationExpandedHeaderText"/> dependency property.</summary>
		public static readonly DependencyProperty ExpandedInformationExpandedHeaderTextProperty = DependencyProperty.Register("ExpandedInformationExpandedHeaderText", typeof(string), typeof(UserPromptControl));

		/// <summary>The text displayed as the header for UserPromptControl.ExpandedInformationContent when UserPromptControl.IsExpanded is true.</summary>
		public string ExpandedInformationExpandedHeaderText {
			get { return (string)this.GetValue(ExpandedInformationExpandedHeaderTextProperty); }
			set { this.SetValue(ExpandedInformationExpandedHeaderTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="Footer"/> dependency property.</summary>
		public static readonly DependencyProperty FooterProperty = DependencyProperty.Register("Footer", typeof(object), typeof(UserPromptControl));

		/// <summary>The content for the footer.</summary>
		public object Footer {
			get { return (object)this.GetValue(FooterProperty); }
			set { this.SetValue(FooterProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterClipboardText"/> dependency property.</summary>
		public static readonly DependencyProperty FooterClipboardTextProperty = DependencyProperty.Register("FooterClipboardText", typeof(string), typeof(UserPromptControl));

		/// <summary>The text used to represent the UserPromptControl.Footer when copied to the clipboard.</summary>
		public string FooterClipboardText {
			get { return (string)this.GetValue(FooterClipboardTextProperty); }
			set { this.SetValue(FooterClipboardTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty FooterImageSourceProperty = DependencyProperty.Register("FooterImageSource", typeof(ImageSource), typeof(UserPromptControl));

		/// <summary>The source of an image to be displayed in the footer.</summary>
		public ImageSource FooterImageSource {
			get { return (ImageSource)this.GetValue(FooterImageSourceProperty); }
			set { this.SetValue(FooterImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterStringFormat"/> dependency property.</summary>
		public static readonly DependencyProperty FooterStringFormatProperty = DependencyProperty.Register("FooterStringFormat", typeof(string), typeof(UserPromptControl));

		/// <summary>The format used to display the UserPromptControl.Footer content as a string. This arises only when no template is available.</summary>
		public string FooterStringFormat {
			get { return (string)this.GetValue(FooterStringFormatProperty); }
			set { this.SetValue(FooterStringFormatProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty FooterTemplateProperty = DependencyProperty.Register("FooterTemplate", typeof(DataTemplate), typeof(UserPromptControl));

		/// <summary>The template used to display the UserPromptControl.Footer.</summary>
		public DataTemplate FooterTemplate {
			get { return (DataTemplate)this.GetValue(FooterTemplateProperty); }
			set { this.SetValue(FooterTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="FooterTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty FooterTemplateSelectorProperty = DependencyProperty.Register("FooterTemplateSelector", typeof(DataTemplateSelector), typeof(UserPromptControl));

		/// <summary>The DataTemplateSelector to use for the UserPromptControl.Footer.</summary>
		public DataTemplateSelector FooterTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(FooterTemplateSelectorProperty); }
			set { this.SetValue(FooterTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasAlignedHeader"/> dependency property.</summary>
		public static readonly DependencyProperty HasAlignedHeaderProperty = DependencyProperty.Register("HasAlignedHeader", typeof(bool), typeof(UserPromptControl));

		/// <summary>A value indicating whether the status image and header are aligned.</summary>
		public bool HasAlignedHeader {
			get { return (bool)this.GetValue(HasAlignedHeaderProperty); }
			set { this.SetValue(HasAlignedHeaderProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasCheckBoxContent"/> dependency property.</summary>
		public static readonly DependencyProperty HasCheckBoxContentProperty = DependencyProperty.Register("HasCheckBoxContent", typeof(bool), typeof(UserPromptControl));

		/// <summary>A value indicating whether UserPromptControl.CheckBoxContent has a non-null value.</summary>
		public bool HasCheckBoxContent {
			get { return (bool)this.GetValue(HasCheckBoxContentProperty); }
			set { this.SetValue(HasCheckBoxContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasExpandedInformationContent"/> dependency property.</summary>
		public static readonly DependencyProperty HasExpandedInformationContentProperty = DependencyProperty.Register("HasExpandedInformationContent", typeof(bool), typeof(UserPromptControl));

		/// <summary>A value indicating whether UserPromptControl.ExpandedInformationContent has a non-null value.</summary>
		public bool HasExpandedInformationContent {
			get { return (bool)this.GetValue(HasExpandedInformationContentProperty); }
			set { this.SetValue(HasExpandedInformationContentProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasFooter"/> dependency property.</summary>
		public static readonly DependencyProperty HasFooterProperty = DependencyProperty.Register("HasFooter", typeof(bool), typeof(UserPromptControl));

		/// <summary>A value indicating whether UserPromptControl.Footer has a non-null value.</summary>
		public bool HasFooter {
			get { return (bool)this.GetValue(HasFooterProperty); }
			set { this.SetValue(HasFooterProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasFooterImage"/> dependency property.</summary>
		public static readonly DependencyProperty HasFooterImageProperty = DependencyProperty.Register("HasFooterImage", typeof(bool), typeof(UserPromptControl));

		/// <summary>A value indicating whether UserPromptControl.FooterImageSource has a non-null value.</summary>
		public bool HasFooterImage {
			get { return (bool)this.GetValue(HasFooterImageProperty); }
			set { this.SetValue(HasFooterImageProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasStatusImage"/> dependency property.</summary>
		public static readonly DependencyProperty HasStatusImageProperty = DependencyProperty.Register("HasStatusImage", typeof(bool), typeof(UserPromptControl));

		/// <summary>A value indicating whether UserPromptControl.StatusImageSource has a non-null value.</summary>
		public bool HasStatusImage {
			get { return (bool)this.GetValue(HasStatusImageProperty); }
			set { this.SetValue(HasStatusImageProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBackground"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBackgroundProperty = DependencyProperty.Register("HeaderBackground", typeof(Brush), typeof(UserPromptControl));

		/// <summary>The brush used for the background of the header.</summary>
		public Brush HeaderBackground {
			get { return (Brush)this.GetValue(HeaderBackgroundProperty); }
			set { this.SetValue(HeaderBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBorderBrush"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBorderBrushProperty = DependencyProperty.Register("HeaderBorderBrush", typeof(Brush), typeof(UserPromptControl));

		/// <summary>The brush used for the border of the header.</summary>
		public Brush HeaderBorderBrush {
			get { return (Brush)this.GetValue(HeaderBorderBrushProperty); }
			set { this.SetValue(HeaderBorderBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderBorderThickness"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderBorderThicknessProperty = DependencyProperty.Register("HeaderBorderThickness", typeof(Thickness), typeof(UserPromptControl));

		/// <summary>The thickness of header border.</summary>
		public Thickness HeaderBorderThickness {
			get { return (Thickness)this.GetValue(HeaderBorderThicknessProperty); }
			set { this.SetValue(HeaderBorderThicknessProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderClipboardText"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderClipboardTextProperty = DependencyProperty.Register("HeaderClipboardText", typeof(string), typeof(UserPromptControl));

		/// <summary>The text used to represent the HeaderedContentControl.Header when copied to the clipboard.</summary>
		public string HeaderClipboardText {
			get { return (string)this.GetValue(HeaderClipboardTextProperty); }
			set { this.SetValue(HeaderClipboardTextProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderFontSize"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderFontSizeProperty = DependencyProperty.Register("HeaderFontSize", typeof(double), typeof(UserPromptControl), new PropertyMetadata(16.0));

		/// <summary>The size of the font used for the header.</summary>
		public double HeaderFontSize {
			get { return (double)this.GetValue(HeaderFontSizeProperty); }
			set { this.SetValue(HeaderFontSizeProperty, value); }
		}

		/// <summary>Identifies the <see cref="HeaderForeground"/> dependency property.</summary>
		public static readonly DependencyProperty HeaderForegroundProperty = DependencyProperty.Register("HeaderForeground", typeof(Brush), typeof(UserPromptControl));

		/// <summary>The brush used for the header.</summary>
		public Brush HeaderForeground {
			get { return (Brush)this.GetValue(HeaderForegroundProperty); }
			set { this.SetValue(HeaderForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="HelpCommandParameter"/> dependency property.</summary>
		public static readonly DependencyProperty HelpCommandParameterProperty = DependencyProperty.Register("HelpCommandParameter", typeof(object), typeof(UserPromptControl));

		/// <summary>The parameter passed to the UserPromptControl.HelpCommand.</summary>
		public object HelpCommandParameter {
			get { return (object)this.GetValue(HelpCommandParameterProperty); }
			set { this.SetValue(HelpCommandParameterProperty, value); }
		}

		/// <summary>Identifies the <see cref="HelpCommand"/> dependency property.</summary>
		public static readonly DependencyProperty HelpCommandProperty = DependencyProperty.Register("HelpCommand", typeof(ICommand), typeof(UserPromptControl), new PropertyMetadata(System.Windows.Input.ApplicationCommands.Help));

		/// <summary>The command associated with the Help button.</summary>
		public ICommand HelpCommand {
			get { return (ICommand)this.GetValue(HelpCommandProperty); }
			set { this.SetValue(HelpCommandProperty, value); }
		}

		/// <summary>Identifies the <see cref="HorizontalScrollBarVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register("HorizontalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(UserPromptControl), new PropertyMetadata(ScrollBarVisibility.Disabled));

		/// <summary>A value indicating whether a horizontal scrollbar is shown for the content.</summary>
		public ScrollBarVisibility HorizontalScrollBarVisibility {
			get { return (ScrollBarVisibility)this.GetValue(HorizontalScrollBarVisibilityProperty); }
			set { this.SetValue(HorizontalScrollBarVisibilityProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAnimationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(UserPromptControl), new PropertyMetadata(true));

		/// <summary>Whether animations are enabled for an element, when supported.</summary>
		public bool IsAnimationEnabled {
			get { return (bool)this.GetValue(IsAnimationEnabledProperty); }
			set { this.SetValue(IsAnimationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsExpanded"/> dependency property.</summary>
		public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(UserPromptControl));

		/// <summary>A value indicating if UserPromptControl.ExpandedInformationContent is expanded.</summary>
		public bool IsExpanded {
			get { return (bool)this.GetValue(IsExpandedProperty); }
			set { this.SetValue(IsExpandedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsChecked"/> dependency property.</summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(UserPromptControl));

		/// <summary>A value indicating if UserPromptControl.CheckBoxContent is checked.</summary>
		public bool? IsChecked {
			get { return (bool?)this.GetValue(IsCheckedProperty); }
			set { this.SetValue(IsCheckedProperty, value); }
		}

		/// <summary>Identifies the <see cref="Result"/> dependency property.</summary>
		public static readonly DependencyProperty ResultProperty = DependencyProperty.Register("Result", typeof(UserPromptStandardResult?), typeof(UserPromptControl));

		/// <summary>The explicit result for the prompt.</summary>
		public UserPromptStandardResult? Result {
			get { return (UserPromptStandardResult?)this.GetValue(ResultProperty); }
			set { this.SetValue(ResultProperty, value); }
		}

		/// <summary>Identifies the <see cref="StandardButtons"/> dependency property.</summary>
		public static readonly DependencyProperty StandardButtonsProperty = DependencyProperty.Register("StandardButtons", typeof(UserPromptStandardButtons), typeof(UserPromptControl), new PropertyMetadata(UserPromptStandardButtons.Ok));

		/// <summary>A standard button combination for the user prompt.</summary>
		public UserPromptStandardButtons StandardButtons {
			get { return (UserPromptStandardButtons)this.GetValue(StandardButtonsProperty); }
			set { this.SetValue(StandardButtonsProperty, value); }
		}

		/// <summary>Identifies the <see cref="StandardStatusImage"/> dependency property.</summary>
		public static readonly DependencyProperty StandardStatusImageProperty = DependencyProperty.Register("StandardStatusImage", typeof(UserPromptStandardImage), typeof(UserPromptControl), new PropertyMetadata(UserPromptStandardImage.None));

		/// <summary>A standard status image for the user prompt.</summary>
		public UserPromptStandardImage StandardStatusImage {
			get { return (UserPromptStandardImage)this.GetValue(StandardStatusImageProperty); }
			set { this.SetValue(StandardStatusImageProperty, value); }
		}

		/// <summary>Identifies the <see cref="StatusImageSource"/> dependency property.</summary>
		public static readonly DependencyProperty StatusImageSourceProperty = DependencyProperty.Register("StatusImageSource", typeof(ImageSource), typeof(UserPromptControl));

		/// <summary>The source of the status image.</summary>
		public ImageSource StatusImageSource {
			get { return (ImageSource)this.GetValue(StatusImageSourceProperty); }
			set { this.SetValue(StatusImageSourceProperty, value); }
		}

		/// <summary>Identifies the <see cref="SystemSound"/> dependency property.</summary>
		public static readonly DependencyProperty SystemSoundProperty = DependencyProperty.Register("SystemSound", typeof(object), typeof(UserPromptControl));

		/// <summary>The SystemSound to be played when the prompt is displayed.</summary>
		public object SystemSound {
			get { return (object)this.GetValue(SystemSoundProperty); }
			set { this.SetValue(SystemSoundProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrayBackground"/> dependency property.</summary>
		public static readonly DependencyProperty TrayBackgroundProperty = DependencyProperty.Register("TrayBackground", typeof(Brush), typeof(UserPromptControl));

		/// <summary>The background brush used for the tray elements.</summary>
		public Brush TrayBackground {
			get { return (Brush)this.GetValue(TrayBackgroundProperty); }
			set { this.SetValue(TrayBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="TrayForeground"/> dependency property.</summary>
		public static readonly DependencyProperty TrayForegroundProperty = DependencyProperty.Register("TrayForeground", typeof(Brush), typeof(UserPromptControl));

		/// <summary>The foreground brush used for the tray elements.</summary>
		public Brush TrayForeground {
			get { return (Brush)this.GetValue(TrayForegroundProperty); }
			set { this.SetValue(TrayForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="VerticalScrollBarVisibility"/> dependency property.</summary>
		public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register("VerticalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(UserPromptControl), new PropertyMetadata(ScrollBarVisibility.Auto));

		/// <summary>A value indicating whether a vertical scrollbar is shown for the content.</summary>
		public ScrollBarVisibility VerticalScrollBarVisibility {
			get { return (ScrollBarVisibility)this.GetValue(VerticalScrollBarVisibilityProperty); }
			set { this.SetValue(VerticalScrollBarVisibilityProperty, value); }
		}
	}
}
