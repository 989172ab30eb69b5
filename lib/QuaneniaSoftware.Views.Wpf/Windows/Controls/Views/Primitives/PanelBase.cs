// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views.Primitives {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Views;

	/// <summary>
	/// The abstract base of the animated panels in this namespace, carrying their shared animation
	/// settings. ArrangeAnimation holds one ArrangeAnimation object, and that object's own
	/// dependency properties give the effects and durations.
	/// </summary>
	public abstract class PanelBase : Panel {
		public static readonly DependencyProperty ArrangeAnimationProperty = DependencyProperty.Register("ArrangeAnimation", typeof(ArrangeAnimation), typeof(PanelBase));
		/// <summary>
		/// The arrange size, position and state properties are attached, so each child element
		/// carries its own values. They are registered without metadata, so the doubles default to
		/// 0 and the state to null.
		/// </summary>
		public static readonly DependencyProperty ArrangeHeightAnimatedProperty = DependencyProperty.RegisterAttached("ArrangeHeightAnimated", typeof(double), typeof(PanelBase));
		public static readonly DependencyProperty ArrangeStateProperty = DependencyProperty.RegisterAttached("ArrangeState", typeof(object), typeof(PanelBase));
		public static readonly DependencyProperty ArrangeWidthAnimatedProperty = DependencyProperty.RegisterAttached("ArrangeWidthAnimated", typeof(double), typeof(PanelBase));
		public static readonly DependencyProperty ArrangeXAnimatedProperty = DependencyProperty.RegisterAttached("ArrangeXAnimated", typeof(double), typeof(PanelBase));
		public static readonly DependencyProperty ArrangeYAnimatedProperty = DependencyProperty.RegisterAttached("ArrangeYAnimated", typeof(double), typeof(PanelBase));
		/// <summary>
		/// IsAnimated is attached and defaults to true, so each child is animated unless it is set
		/// false on that child. AreLeavingElementsAnimated, by contrast, is a per-panel setting,
		/// also true by default.
		/// </summary>
		public static readonly DependencyProperty IsAnimatedProperty = DependencyProperty.RegisterAttached("IsAnimated", typeof(bool), typeof(PanelBase), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty IsLayoutUpdatePendingProperty = DependencyProperty.Register("IsLayoutUpdatePending", typeof(bool), typeof(PanelBase));
		public static readonly DependencyProperty AreLeavingElementsAnimatedProperty = DependencyProperty.Register("AreLeavingElementsAnimated", typeof(bool), typeof(PanelBase), new FrameworkPropertyMetadata(true));
	}
}
