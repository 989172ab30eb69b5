// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media.Animation;

	public class InertiaScrollViewer : ScrollViewer {
		public static readonly DependencyProperty EasingFunctionProperty = DependencyProperty.Register("EasingFunction", typeof(IEasingFunction), typeof(InertiaScrollViewer));
		public static readonly DependencyProperty VelocityDistanceRatioProperty = DependencyProperty.Register("VelocityDistanceRatio", typeof(double), typeof(InertiaScrollViewer));
		public static readonly DependencyProperty VelocityTimeRatioProperty = DependencyProperty.Register("VelocityTimeRatio", typeof(double), typeof(InertiaScrollViewer));

		/// <summary>Identifies the attached property that marks an element inside the viewer whose touch input is handled by the element itself.</summary>
		public static readonly DependencyProperty HandleTouchEventsProperty = DependencyProperty.RegisterAttached("HandleTouchEvents", typeof(bool), typeof(InertiaScrollViewer));

		public static bool GetHandleTouchEvents(DependencyObject obj) { return (bool)obj.GetValue(HandleTouchEventsProperty); }
		public static void SetHandleTouchEvents(DependencyObject obj, bool value) { obj.SetValue(HandleTouchEventsProperty, value); }
	}
}
