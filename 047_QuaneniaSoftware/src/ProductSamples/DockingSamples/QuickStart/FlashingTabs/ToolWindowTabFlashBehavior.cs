using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.FlashingTabs {
	/// <summary>
	/// Defines an attached property that makes the tab of a <see cref="ToolWindow"/> flash by animating its tab tint color.
	/// </summary>
	public static class ToolWindowTabFlashBehavior {

		/// <summary>
		/// Identifies the IsFlashing attached property.
		/// </summary>
		public static readonly DependencyProperty IsFlashingProperty = DependencyProperty.RegisterAttached("IsFlashing", typeof(bool), typeof(ToolWindowTabFlashBehavior), new FrameworkPropertyMetadata(false, OnIsFlashingPropertyValueChanged));

		private static void OnIsFlashingPropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var toolWindow = d as ToolWindow;
			if (toolWindow == null)
				return;

			if ((bool)e.NewValue) {
				var animation = new ColorAnimation(Colors.Transparent, Colors.Orange, new Duration(TimeSpan.FromSeconds(0.5))) {
					AutoReverse = true,
					RepeatBehavior = RepeatBehavior.Forever
				};
				toolWindow.BeginAnimation(DockingWindow.TabTintColorProperty, animation);
			}
			else {
				// Removing the animation puts back the tint the window had before
				toolWindow.BeginAnimation(DockingWindow.TabTintColorProperty, null);
			}
		}

		/// <summary>
		/// Gets the value of the IsFlashing attached property for the specified <see cref="ToolWindow"/>.
		/// </summary>
		public static bool GetIsFlashing(ToolWindow obj) {
			if (null == obj) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(IsFlashingProperty);
		}

		/// <summary>
		/// Sets the value of the IsFlashing attached property for the specified <see cref="ToolWindow"/>.
		/// </summary>
		public static void SetIsFlashing(ToolWindow obj, bool value) {
			if (null == obj) throw new ArgumentNullException("obj");
			obj.SetValue(IsFlashingProperty, value);
		}
	}
}
