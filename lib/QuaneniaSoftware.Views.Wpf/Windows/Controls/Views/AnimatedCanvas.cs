// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Views.Primitives;

	public class AnimatedCanvas : PanelBase {
		public static readonly DependencyProperty BottomProperty = DependencyProperty.RegisterAttached("Bottom", typeof(double), typeof(AnimatedCanvas), new FrameworkPropertyMetadata(Double.NaN));
		public static readonly DependencyProperty LeftProperty = DependencyProperty.RegisterAttached("Left", typeof(double), typeof(AnimatedCanvas), new FrameworkPropertyMetadata(Double.NaN));
		public static readonly DependencyProperty RightProperty = DependencyProperty.RegisterAttached("Right", typeof(double), typeof(AnimatedCanvas), new FrameworkPropertyMetadata(Double.NaN));
		public static readonly DependencyProperty TopProperty = DependencyProperty.RegisterAttached("Top", typeof(double), typeof(AnimatedCanvas), new FrameworkPropertyMetadata(Double.NaN));
	}
}
