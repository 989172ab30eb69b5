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
	}
}
