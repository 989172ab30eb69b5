// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Views.Primitives;

	/// <summary>
	/// A PanelBase whose fan settings come in back and fore pairs, each with an angle step, an
	/// offset step and an opacity step. All of them register as dependency properties when the type
	/// is first initialized.
	/// </summary>
	public class FanPanel : PanelBase {
		/// <summary>
		/// Both angle steps default to 15 and both opacity steps to 0.1. The d suffix keeps each
		/// boxed default a double, as Register requires for a double property.
		/// </summary>
		public static readonly DependencyProperty BackAngleStepProperty = DependencyProperty.Register("BackAngleStep", typeof(double), typeof(FanPanel), new FrameworkPropertyMetadata(15d));
		/// <summary>
		/// Both offset steps default to new Point(), which is (0, 0).
		/// </summary>
		public static readonly DependencyProperty BackOffsetStepProperty = DependencyProperty.Register("BackOffsetStep", typeof(Point), typeof(FanPanel), new FrameworkPropertyMetadata(new Point()));
		public static readonly DependencyProperty BackOpacityStepProperty = DependencyProperty.Register("BackOpacityStep", typeof(double), typeof(FanPanel), new FrameworkPropertyMetadata(0.1d));
		public static readonly DependencyProperty ForeAngleStepProperty = DependencyProperty.Register("ForeAngleStep", typeof(double), typeof(FanPanel), new FrameworkPropertyMetadata(15d));
		/// <summary>
		/// Fore elements default to ElementLayoutPlacement.EndEdge, the second of its two members.
		/// </summary>
		public static readonly DependencyProperty ForeElementLayoutPlacementProperty = DependencyProperty.Register("ForeElementLayoutPlacement", typeof(ElementLayoutPlacement), typeof(FanPanel), new FrameworkPropertyMetadata(ElementLayoutPlacement.EndEdge));
		public static readonly DependencyProperty ForeOffsetStepProperty = DependencyProperty.Register("ForeOffsetStep", typeof(Point), typeof(FanPanel), new FrameworkPropertyMetadata(new Point()));
		public static readonly DependencyProperty ForeOpacityStepProperty = DependencyProperty.Register("ForeOpacityStep", typeof(double), typeof(FanPanel), new FrameworkPropertyMetadata(0.1d));
		/// <summary>
		/// This is the only flag on the panel, and it defaults to true.
		/// </summary>
		public static readonly DependencyProperty IsFocalIndexAutoBoundProperty = DependencyProperty.Register("IsFocalIndexAutoBound", typeof(bool), typeof(FanPanel), new FrameworkPropertyMetadata(true));
	}
}
