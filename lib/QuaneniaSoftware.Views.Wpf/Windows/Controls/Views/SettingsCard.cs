// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// A ContentControl card with four parts: a header, a description, a header icon and an action
	/// icon. Each part comes as a content, template and template selector triple, plus its own
	/// visibility flag. All properties register when the type is first initialized.
	/// </summary>
	public class SettingsCard : ContentControl {
		public static readonly DependencyProperty ActionIconProperty = DependencyProperty.Register("ActionIcon", typeof(object), typeof(SettingsCard));
		/// <summary>
		/// Every template and selector property is typed DataTemplate or DataTemplateSelector and
		/// defaults to null.
		/// </summary>
		public static readonly DependencyProperty ActionIconTemplateProperty = DependencyProperty.Register("ActionIconTemplate", typeof(DataTemplate), typeof(SettingsCard));
		public static readonly DependencyProperty ActionIconTemplateSelectorProperty = DependencyProperty.Register("ActionIconTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsCard));
		/// <summary>
		/// Registered without metadata, CornerRadius defaults to a CornerRadius with all radii at
		/// 0, the same value Book and BookPage give explicitly.
		/// </summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(SettingsCard));
		/// <summary>
		/// Content properties such as Description, Header and the icons are typed object, so they
		/// accept any value and default to null.
		/// </summary>
		public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(object), typeof(SettingsCard));
		public static readonly DependencyProperty DescriptionTemplateProperty = DependencyProperty.Register("DescriptionTemplate", typeof(DataTemplate), typeof(SettingsCard));
		public static readonly DependencyProperty DescriptionTemplateSelectorProperty = DependencyProperty.Register("DescriptionTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsCard));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(SettingsCard));
		public static readonly DependencyProperty HeaderIconProperty = DependencyProperty.Register("HeaderIcon", typeof(object), typeof(SettingsCard));
		public static readonly DependencyProperty HeaderIconTemplateProperty = DependencyProperty.Register("HeaderIconTemplate", typeof(DataTemplate), typeof(SettingsCard));
		public static readonly DependencyProperty HeaderIconTemplateSelectorProperty = DependencyProperty.Register("HeaderIconTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsCard));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(SettingsCard));
		public static readonly DependencyProperty HeaderTemplateSelectorProperty = DependencyProperty.Register("HeaderTemplateSelector", typeof(DataTemplateSelector), typeof(SettingsCard));
		/// <summary>
		/// The visibility flags, IsClickEnabled and IsWrapped have no metadata, so all of them
		/// default to false. WrapThreshold is the one property here with explicit metadata.
		/// </summary>
		public static readonly DependencyProperty IsActionIconVisibleProperty = DependencyProperty.Register("IsActionIconVisible", typeof(bool), typeof(SettingsCard));
		public static readonly DependencyProperty IsClickEnabledProperty = DependencyProperty.Register("IsClickEnabled", typeof(bool), typeof(SettingsCard));
		public static readonly DependencyProperty IsDescriptionVisibleProperty = DependencyProperty.Register("IsDescriptionVisible", typeof(bool), typeof(SettingsCard));
		public static readonly DependencyProperty IsHeaderIconVisibleProperty = DependencyProperty.Register("IsHeaderIconVisible", typeof(bool), typeof(SettingsCard));
		public static readonly DependencyProperty IsHeaderVisibleProperty = DependencyProperty.Register("IsHeaderVisible", typeof(bool), typeof(SettingsCard));
		public static readonly DependencyProperty IsWrappedProperty = DependencyProperty.Register("IsWrapped", typeof(bool), typeof(SettingsCard));
		/// <summary>
		/// WrapThreshold defaults to 470, and the d suffix boxes it as a double, as Register
		/// requires for a double property. An int 470 would make Register throw when the type
		/// initializes, and every later use of the type would then fail with
		/// TypeInitializationException.
		/// </summary>
		public static readonly DependencyProperty WrapThresholdProperty = DependencyProperty.Register("WrapThreshold", typeof(double), typeof(SettingsCard), new FrameworkPropertyMetadata(470d));
	}
}
