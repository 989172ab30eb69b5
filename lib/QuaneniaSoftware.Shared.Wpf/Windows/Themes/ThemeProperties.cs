// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Themes {
	using System.Windows;

	/// <summary>
	/// Provides attached properties that the theme templates of controls read.
	/// </summary>
	public static class ThemeProperties {

		/// <summary>Identifies the <c>CornerRadius</c> attached dependency property.</summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.RegisterAttached("CornerRadius", typeof(CornerRadius), typeof(ThemeProperties), new PropertyMetadata(new CornerRadius()));

		/// <summary>Sets the corner radius the theme gives the control's borders.</summary>
		public static void SetCornerRadius(DependencyObject obj, CornerRadius value) {
			obj.SetValue(CornerRadiusProperty, value);
		}
	}
}
