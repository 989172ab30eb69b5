// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// An items control with a group-level header, a description, an items header and an items
	/// footer, each paired with a template and a template selector, plus visibility flags and
	/// spacing values. Like the expander, it consists only of registrations reached through
	/// GetValue and SetValue.
	/// </summary>
	public class SettingsGroup : ItemsControl {
		/// <summary>
		/// These names match those on SettingsExpander, but each is registered with SettingsGroup
		/// as owner, so they are separate properties. Registering one name twice for the same owner
		/// type would make Register throw during static initialisation.
		/// </summary>
		public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(object), typeof(SettingsGroup));
		public static readonly DependencyProperty DescriptionTemplateProperty = DependencyProperty.Register("DescriptionTemplate", typeof(DataTemplate), typeof(SettingsGroup));
		public static readonly DependencyProperty DescriptionTemplateSelectorProperty = DependencyProperty.Register("DescriptionTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsGroup));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(SettingsGroup));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(SettingsGroup));
		public static readonly DependencyProperty HeaderTemplateSelectorProperty = DependencyProperty.Register("HeaderTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsGroup));
		/// <summary>
		/// Unlike the expander's IsAnimationEnabled, this registration has no metadata, so it
		/// starts false.
		/// </summary>
		public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register("IsAnimationEnabled", typeof(bool), typeof(SettingsGroup));
		public static readonly DependencyProperty IsDescriptionVisibleProperty = DependencyProperty.Register("IsDescriptionVisible", typeof(bool), typeof(SettingsGroup));
		public static readonly DependencyProperty IsHeaderVisibleProperty = DependencyProperty.Register("IsHeaderVisible", typeof(bool), typeof(SettingsGroup));
		public static readonly DependencyProperty IsItemsFooterVisibleProperty = DependencyProperty.Register("IsItemsFooterVisible", typeof(bool), typeof(SettingsGroup));
		public static readonly DependencyProperty IsItemsHeaderVisibleProperty = DependencyProperty.Register("IsItemsHeaderVisible", typeof(bool), typeof(SettingsGroup));
		public static readonly DependencyProperty ItemsFooterProperty = DependencyProperty.Register("ItemsFooter", typeof(object), typeof(SettingsGroup));
		public static readonly DependencyProperty ItemsFooterTemplateProperty = DependencyProperty.Register("ItemsFooterTemplate", typeof(DataTemplate), typeof(SettingsGroup));
		public static readonly DependencyProperty ItemsFooterTemplateSelectorProperty = DependencyProperty.Register("ItemsFooterTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsGroup));
		public static readonly DependencyProperty ItemsHeaderProperty = DependencyProperty.Register("ItemsHeader", typeof(object), typeof(SettingsGroup));
		public static readonly DependencyProperty ItemsHeaderTemplateProperty = DependencyProperty.Register("ItemsHeaderTemplate", typeof(DataTemplate), typeof(SettingsGroup));
		public static readonly DependencyProperty ItemsHeaderTemplateSelectorProperty = DependencyProperty.Register("ItemsHeaderTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsGroup));
		/// <summary>
		/// Spacing starts at 2. The d suffix is required because Register rejects a default whose
		/// type differs from the registered double.
		/// </summary>
		public static readonly DependencyProperty SpacingProperty = DependencyProperty.Register("Spacing", typeof(double), typeof(SettingsGroup), new FrameworkPropertyMetadata(2d));
		/// <summary>
		/// SpacingThickness starts as a zero Thickness, and no callback ties it to Spacing, so a
		/// caller must set each one separately.
		/// </summary>
		public static readonly DependencyProperty SpacingThicknessProperty = DependencyProperty.Register("SpacingThickness", typeof(Thickness), typeof(SettingsGroup));
	}
}
