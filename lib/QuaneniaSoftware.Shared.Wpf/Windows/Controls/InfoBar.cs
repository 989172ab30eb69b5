// Stand-in for the shared controls library, which this repository lacks: only the members its callers use; no rendering or layout.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>
	/// Stand-in for the <c>InfoBar</c> control, with the dependency properties its designer metadata names.
	/// </summary>
	public class InfoBar : ContentControl {

		/// <summary>Identifies the <see cref="Action"/> dependency property.</summary>
		public static readonly DependencyProperty ActionProperty = DependencyProperty.Register("Action", typeof(object), typeof(InfoBar));

		/// <summary>Gets or sets the content for the action.</summary>
		public object Action {
			get { return (object)this.GetValue(ActionProperty); }
			set { this.SetValue(ActionProperty, value); }
		}

		/// <summary>Identifies the <see cref="ActionTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty ActionTemplateProperty = DependencyProperty.Register("ActionTemplate", typeof(DataTemplate), typeof(InfoBar));

		/// <summary>Gets or sets the template used to display the InfoBar.Action.</summary>
		public DataTemplate ActionTemplate {
			get { return (DataTemplate)this.GetValue(ActionTemplateProperty); }
			set { this.SetValue(ActionTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="ActionTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty ActionTemplateSelectorProperty = DependencyProperty.Register("ActionTemplateSelector", typeof(DataTemplateSelector), typeof(InfoBar));

		/// <summary>Gets or sets the DataTemplateSelector to use for the InfoBar.Action.</summary>
		public DataTemplateSelector ActionTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(ActionTemplateSelectorProperty); }
			set { this.SetValue(ActionTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanClose"/> dependency property.</summary>
		public static readonly DependencyProperty CanCloseProperty = DependencyProperty.Register("CanClose", typeof(bool), typeof(InfoBar), new PropertyMetadata(true));

		/// <summary>Gets or sets if the control can be closed.</summary>
		public bool CanClose {
			get { return (bool)this.GetValue(CanCloseProperty); }
			set { this.SetValue(CanCloseProperty, value); }
		}

		/// <summary>Identifies the <see cref="CloseButtonCommand"/> dependency property.</summary>
		public static readonly DependencyProperty CloseButtonCommandProperty = DependencyProperty.Register("CloseButtonCommand", typeof(ICommand), typeof(InfoBar));

		/// <summary>Gets or sets the command associated with the close button.</summary>
		public ICommand CloseButtonCommand {
			get { return (ICommand)this.GetValue(CloseButtonCommandProperty); }
			set { this.SetValue(CloseButtonCommandProperty, value); }
		}

		/// <summary>Identifies the <see cref="CloseButtonCommandParameter"/> dependency property.</summary>
		public static readonly DependencyProperty CloseButtonCommandParameterProperty = DependencyProperty.Register("CloseButtonCommandParameter", typeof(object), typeof(InfoBar));

		/// <summary>Gets or sets the parameter to be passed to the InfoBar.CloseButtonCommand.</summary>
		public object CloseButtonCommandParameter {
			get { return (object)this.GetValue(CloseButtonCommandParameterProperty); }
			set { this.SetValue(CloseButtonCommandParameterProperty, value); }
		}

		/// <summary>Identifies the <see cref="CloseButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty CloseButtonStyleProperty = DependencyProperty.Register("CloseButtonStyle", typeof(Style), typeof(InfoBar));

		/// <summary>Gets or sets the Style applied to the close button.</summary>
		public Style CloseButtonStyle {
			get { return (Style)this.GetValue(CloseButtonStyleProperty); }
			set { this.SetValue(CloseButtonStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="CornerRadius"/> dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(InfoBar));

		/// <summary>Gets or sets the CornerRadius applied to the control.</summary>
		public CornerRadius CornerRadius {
			get { return (CornerRadius)this.GetValue(CornerRadiusProperty); }
			set { this.SetValue(CornerRadiusProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasAction"/> dependency property.</summary>
		public static readonly DependencyProperty HasActionProperty = DependencyProperty.Register("HasAction", typeof(bool), typeof(InfoBar));

		/// <summary>The HasAction value.</summary>
		public bool HasAction {
			get { return (bool)this.GetValue(HasActionProperty); }
			set { this.SetValue(HasActionProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasMessage"/> dependency property.</summary>
		public static readonly DependencyProperty HasMessageProperty = DependencyProperty.Register("HasMessage", typeof(bool), typeof(InfoBar));

		/// <summary>The HasMessage value.</summary>
		public bool HasMessage {
			get { return (bool)this.GetValue(HasMessageProperty); }
			set { this.SetValue(HasMessageProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasTitle"/> dependency property.</summary>
		public static readonly DependencyProperty HasTitleProperty = DependencyProperty.Register("HasTitle", typeof(bool), typeof(InfoBar));

		/// <summary>The HasTitle value.</summary>
		public bool HasTitle {
			get { return (bool)this.GetValue(HasTitleProperty); }
			set { this.SetValue(HasTitleProperty, value); }
		}

		/// <summary>Identifies the <see cref="HorizontalSpacing"/> dependency property.</summary>
		public static readonly DependencyProperty HorizontalSpacingProperty = DependencyProperty.Register("HorizontalSpacing", typeof(double), typeof(InfoBar), new PropertyMetadata(10.0));

		/// <summary>Gets or sets the amount of horizontal spacing that appears between controls other than the icon and close button.</summary>
		public double HorizontalSpacing {
			get { return (double)this.GetValue(HorizontalSpacingProperty); }
			set { this.SetValue(HorizontalSpacingProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAnimationEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(InfoBar), new PropertyMetadata(true));

		/// <summary>Gets or sets whether animations are enabled for an element, when supported.</summary>
		public bool IsAnimationEnabled {
			get { return (bool)this.GetValue(IsAnimationEnabledProperty); }
			set { this.SetValue(IsAnimationEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsIconVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsIconVisibleProperty = DependencyProperty.Register("IsIconVisible", typeof(bool), typeof(InfoBar), new PropertyMetadata(true));

		/// <summary>Gets or sets if the icon is visible.</summary>
		public bool IsIconVisible {
			get { return (bool)this.GetValue(IsIconVisibleProperty); }
			set { this.SetValue(IsIconVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsOpen"/> dependency property.</summary>
		public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(InfoBar));

		/// <summary>Gets or sets if the control is open.</summary>
		public bool IsOpen {
			get { return (bool)this.GetValue(IsOpenProperty); }
			set { this.SetValue(IsOpenProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsWrapped"/> dependency property.</summary>
		public static readonly DependencyProperty IsWrappedProperty = DependencyProperty.Register("IsWrapped", typeof(bool), typeof(InfoBar));

		/// <summary>The IsWrapped value.</summary>
		public bool IsWrapped {
			get { return (bool)this.GetValue(IsWrappedProperty); }
			set { this.SetValue(IsWrappedProperty, value); }
		}

		/// <summary>Identifies the <see cref="Message"/> dependency property.</summary>
		public static readonly DependencyProperty MessageProperty = DependencyProperty.Register("Message", typeof(object), typeof(InfoBar));

		/// <summary>Gets or sets the message.</summary>
		public object Message {
			get { return (object)this.GetValue(MessageProperty); }
			set { this.SetValue(MessageProperty, value); }
		}

		/// <summary>Identifies the <see cref="Icon"/> dependency property.</summary>
		public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(object), typeof(InfoBar));

		/// <summary>Gets or sets the content for the icon.</summary>
		public object Icon {
			get { return (object)this.GetValue(IconProperty); }
			set { this.SetValue(IconProperty, value); }
		}

		/// <summary>Identifies the <see cref="IconTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty IconTemplateProperty = DependencyProperty.Register("IconTemplate", typeof(DataTemplate), typeof(InfoBar));

		/// <summary>Gets or sets the template used to display the InfoBar.Icon.</summary>
		public DataTemplate IconTemplate {
			get { return (DataTemplate)this.GetValue(IconTemplateProperty); }
			set { this.SetValue(IconTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="IconTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty IconTemplateSelectorProperty = DependencyProperty.Register("IconTemplateSelector", typeof(DataTemplateSelector), typeof(InfoBar));

		/// <summary>Gets or sets the DataTemplateSelector to use for the InfoBar.Icon.</summary>
		public DataTemplateSelector IconTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(IconTemplateSelectorProperty); }
			set { this.SetValue(IconTemplateSelectorProperty, value); }
		}

		/// <summary>Identifies the <see cref="Severity"/> dependency property.</summary>
		public static readonly DependencyProperty SeverityProperty = DependencyProperty.Register("Severity", typeof(InfoBarSeverity), typeof(InfoBar), new PropertyMetadata(InfoBarSeverity.Default));

		/// <summary>Gets or sets the severity of the message.</summary>
		public InfoBarSeverity Severity {
			get { return (InfoBarSeverity)this.GetValue(SeverityProperty); }
			set { this.SetValue(SeverityProperty, value); }
		}

		/// <summary>Identifies the <see cref="Title"/> dependency property.</summary>
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(InfoBar));

		/// <summary>Gets or sets the title.</summary>
		public object Title {
			get { return (object)this.GetValue(TitleProperty); }
			set { this.SetValue(TitleProperty, value); }
		}

		/// <summary>Identifies the <see cref="VerticalSpacing"/> dependency property.</summary>
		public static readonly DependencyProperty VerticalSpacingProperty = DependencyProperty.Register("VerticalSpacing", typeof(double), typeof(InfoBar), new PropertyMetadata(10.0));

		/// <summary>Gets or sets the amount of vertical spacing that appears between controls.</summary>
		public double VerticalSpacing {
			get { return (double)this.GetValue(VerticalSpacingProperty); }
			set { this.SetValue(VerticalSpacingProperty, value); }
		}
	}
}
