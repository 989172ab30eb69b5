// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Media {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Provides attached properties for a hint shown in an empty element.
	/// </summary>
	public static class HintProperties {

		public static readonly DependencyProperty HintProperty = DependencyProperty.RegisterAttached("Hint", typeof(object), typeof(HintProperties), new FrameworkPropertyMetadata(null));

		public static readonly DependencyProperty HintTemplateProperty = DependencyProperty.RegisterAttached("HintTemplate", typeof(DataTemplate), typeof(HintProperties), new FrameworkPropertyMetadata(null));

		public static readonly DependencyProperty HintTemplateSelectorProperty = DependencyProperty.RegisterAttached("HintTemplateSelector", typeof(DataTemplateSelector), typeof(HintProperties), new FrameworkPropertyMetadata(null));

		public static object GetHint(DependencyObject obj) { return obj.GetValue(HintProperty); }
		public static void SetHint(DependencyObject obj, object value) { obj.SetValue(HintProperty, value); }
		public static DataTemplate GetHintTemplate(DependencyObject obj) { return (DataTemplate)obj.GetValue(HintTemplateProperty); }
		public static void SetHintTemplate(DependencyObject obj, DataTemplate value) { obj.SetValue(HintTemplateProperty, value); }
		public static DataTemplateSelector GetHintTemplateSelector(DependencyObject obj) { return (DataTemplateSelector)obj.GetValue(HintTemplateSelectorProperty); }
		public static void SetHintTemplateSelector(DependencyObject obj, DataTemplateSelector value) { obj.SetValue(HintTemplateSelectorProperty, value); }
	}
}
