// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Views.Primitives;

	/// <summary>
	/// Registers the wrap settings as dependency properties of this panel when the type is first
	/// initialized. Each default must box to exactly the registered type, so false, Double.NaN and
	/// Orientation.Horizontal match bool, double and Orientation.
	/// </summary>
	public class AnimatedWrapPanel : PanelBase {
		public static readonly DependencyProperty IsEmptySpaceEvenlyDistributedProperty = DependencyProperty.Register("IsEmptySpaceEvenlyDistributed", typeof(bool), typeof(AnimatedWrapPanel), new FrameworkPropertyMetadata(false));
		/// <summary>
		/// Item width and height default to Double.NaN to mark an unset size. NaN never equals
		/// itself, so test these values with double.IsNaN rather than with ==.
		/// </summary>
		public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register("ItemHeight", typeof(double), typeof(AnimatedWrapPanel), new FrameworkPropertyMetadata(Double.NaN));
		public static readonly DependencyProperty ItemWidthProperty = DependencyProperty.Register("ItemWidth", typeof(double), typeof(AnimatedWrapPanel), new FrameworkPropertyMetadata(Double.NaN));
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(AnimatedWrapPanel), new FrameworkPropertyMetadata(Orientation.Horizontal));
	}
}
