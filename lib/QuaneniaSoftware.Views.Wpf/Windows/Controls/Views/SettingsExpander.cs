// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// A content control holding a header, a description, a header icon, an items header and an
	/// items footer, each paired with a template and a template selector, plus flags and two sizes.
	/// It declares nothing except these registrations, so each value is read and written through
	/// GetValue and SetValue with the static identifiers below.
	/// </summary>
	public class SettingsExpander : ContentControl {
		/// <summary>
		/// Registered without metadata, so this property and every other one here that passes none
		/// starts at its type's default: a zero CornerRadius, null for the object, template and
		/// selector properties, and false for the bool flags.
		/// </summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(SettingsExpander));
		public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(object), typeof(SettingsExpander));
		public static readonly DependencyProperty DescriptionTemplateProperty = DependencyProperty.Register("DescriptionTemplate", typeof(DataTemplate), typeof(SettingsExpander));
		public static readonly DependencyProperty DescriptionTemplateSelectorProperty = DependencyProperty.Register("DescriptionTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsExpander));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(SettingsExpander));
		/// <summary>
		/// HeaderIcon is typed object, like Header and Description, so any content may be stored.
		/// No validation, coercion or change callback is given here or in any other registration in
		/// the class, so setting a value only stores it.
		/// </summary>
		public static readonly DependencyProperty HeaderIconProperty = DependencyProperty.Register("HeaderIcon", typeof(object), typeof(SettingsExpander));
		public static readonly DependencyProperty HeaderIconTemplateProperty = DependencyProperty.Register("HeaderIconTemplate", typeof(DataTemplate), typeof(SettingsExpander));
		public static readonly DependencyProperty HeaderIconTemplateSelectorProperty = DependencyProperty.Register("HeaderIconTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsExpander));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(SettingsExpander));
		public static readonly DependencyProperty HeaderTemplateSelectorProperty = DependencyProperty.Register("HeaderTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsExpander));
		/// <summary>
		/// This is the only bool here with explicit metadata: IsAnimationEnabled reads true until
		/// it is set, while every other flag starts false.
		/// </summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(SettingsExpander), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty IsDescriptionVisibleProperty = DependencyProperty.Register("IsDescriptionVisible", typeof(bool), typeof(SettingsExpander));
		/// <summary>
		/// IsExpanded has no change callback, so nothing in this class reacts when it flips.
		/// </summary>
		public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(SettingsExpander));
		public static readonly DependencyProperty IsHeaderIconVisibleProperty = DependencyProperty.Register("IsHeaderIconVisible", typeof(bool), typeof(SettingsExpander));
		public static readonly DependencyProperty IsHeaderVisibleProperty = DependencyProperty.Register("IsHeaderVisible", typeof(bool), typeof(SettingsExpander));
		public static readonly DependencyProperty IsItemsFooterVisibleProperty = DependencyProperty.Register("IsItemsFooterVisible", typeof(bool), typeof(SettingsExpander));
		public static readonly DependencyProperty IsItemsHeaderVisibleProperty = DependencyProperty.Register("IsItemsHeaderVisible", typeof(bool), typeof(SettingsExpander));
		/// <summary>
		/// IsWrapped and WrapThreshold are stored independently; no code in this class derives one
		/// from the other.
		/// </summary>
		public static readonly DependencyProperty IsWrappedProperty = DependencyProperty.Register("IsWrapped", typeof(bool), typeof(SettingsExpander));
		public static readonly DependencyProperty ItemsFooterProperty = DependencyProperty.Register("ItemsFooter", typeof(object), typeof(SettingsExpander));
		public static readonly DependencyProperty ItemsFooterTemplateProperty = DependencyProperty.Register("ItemsFooterTemplate", typeof(DataTemplate), typeof(SettingsExpander));
		public static readonly DependencyProperty ItemsFooterTemplateSelectorProperty = DependencyProperty.Register("ItemsFooterTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsExpander));
		public static readonly DependencyProperty ItemsHeaderProperty = DependencyProperty.Register("ItemsHeader", typeof(object), typeof(SettingsExpander));
		public static readonly DependencyProperty ItemsHeaderTemplateProperty = DependencyProperty.Register("ItemsHeaderTemplate", typeof(DataTemplate), typeof(SettingsExpander));
		public static readonly DependencyProperty ItemsHeaderTemplateSelectorProperty = DependencyProperty.Register("ItemsHeaderTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsExpander));
		/// <summary>
		/// The default is written as 470d because Register checks that the default value matches
		/// the property type; a plain int 470 would make the registration throw while the static
		/// fields are initialised.
		/// </summary>
		public static readonly DependencyProperty WrapThresholdProperty = DependencyProperty.Register("WrapThreshold", typeof(double), typeof(SettingsExpander), new FrameworkPropertyMetadata(470d));
	}
}
