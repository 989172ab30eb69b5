// Stand-in for the views library, which this repository lacks: the type and dependency properties its callers name; no layout or animation.
namespace QuaneniaSoftware.Windows.Controls.Views {
	using System;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Holds the animation parameters a panel reads through PanelBase.ArrangeAnimationProperty.
	/// Deriving from DependencyObject lets each instance carry its own values, bindings and styles
	/// for every property below, and all of them register when the type is first initialized. The
	/// settings come in four phases: enter, leave, arrange update and layout update. Each phase has
	/// an ArrangeAnimations flag set and a Duration.
	/// </summary>
	public class ArrangeAnimation : DependencyObject {
		/// <summary>
		/// The default Move | Scale combines the flags 2 and 8 into 10, so both effects apply and
		/// no other flag is set. ArrangeAnimations is a Flags enum, so test a member with HasFlag
		/// or a bitwise AND, not with equality.
		/// </summary>
		public static readonly DependencyProperty ArrangeUpdateAnimationProperty = DependencyProperty.Register("ArrangeUpdateAnimation", typeof(ArrangeAnimations), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(ArrangeAnimations.Move | ArrangeAnimations.Scale));
		/// <summary>
		/// All four durations default to 250 milliseconds built from a TimeSpan. A value set later
		/// can still be Automatic or Forever, and Duration.TimeSpan throws for those, so check
		/// HasTimeSpan before reading it.
		/// </summary>
		public static readonly DependencyProperty ArrangeUpdateDurationProperty = DependencyProperty.Register("ArrangeUpdateDuration", typeof(Duration), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(new Duration(TimeSpan.FromMilliseconds(250))));
		/// <summary>
		/// Entering and leaving elements default to Fade alone, flag value 1, while arrange and
		/// layout updates default to Move | Scale.
		/// </summary>
		public static readonly DependencyProperty EnterAnimationProperty = DependencyProperty.Register("EnterAnimation", typeof(ArrangeAnimations), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(ArrangeAnimations.Fade));
		public static readonly DependencyProperty EnterDurationProperty = DependencyProperty.Register("EnterDuration", typeof(Duration), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(new Duration(TimeSpan.FromMilliseconds(250))));
		public static readonly DependencyProperty LayoutUpdateAnimationProperty = DependencyProperty.Register("LayoutUpdateAnimation", typeof(ArrangeAnimations), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(ArrangeAnimations.Move | ArrangeAnimations.Scale));
		public static readonly DependencyProperty LayoutUpdateDurationProperty = DependencyProperty.Register("LayoutUpdateDuration", typeof(Duration), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(new Duration(TimeSpan.FromMilliseconds(250))));
		public static readonly DependencyProperty LeaveAnimationProperty = DependencyProperty.Register("LeaveAnimation", typeof(ArrangeAnimations), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(ArrangeAnimations.Fade));
		public static readonly DependencyProperty LeaveDurationProperty = DependencyProperty.Register("LeaveDuration", typeof(Duration), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(new Duration(TimeSpan.FromMilliseconds(250))));
		/// <summary>
		/// Every per-effect settings property is typed object and registered without metadata, so
		/// it defaults to null and accepts any value.
		/// </summary>
		public static readonly DependencyProperty FadeEnterAnimationSettingsProperty = DependencyProperty.Register("FadeEnterAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		/// <summary>
		/// The literal 0d matters because a metadata default must box to exactly double. An int
		/// literal such as 0 would make Register throw when the type initializes, and every later
		/// use of the type would then fail with TypeInitializationException. The same holds for
		/// 180d and 0.01d below.
		/// </summary>
		public static readonly DependencyProperty FadeEnterOpacityProperty = DependencyProperty.Register("FadeEnterOpacity", typeof(double), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(0d));
		public static readonly DependencyProperty FadeLeaveAnimationSettingsProperty = DependencyProperty.Register("FadeLeaveAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		public static readonly DependencyProperty FadeLeaveOpacityProperty = DependencyProperty.Register("FadeLeaveOpacity", typeof(double), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(0d));
		public static readonly DependencyProperty MoveArrangeUpdateAnimationSettingsProperty = DependencyProperty.Register("MoveArrangeUpdateAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		public static readonly DependencyProperty MoveEnterAnimationSettingsProperty = DependencyProperty.Register("MoveEnterAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		/// <summary>
		/// This property is typed as the nullable Point?, so with no metadata its default is null
		/// rather than (0, 0). That keeps an unset point distinct from the origin.
		/// </summary>
		public static readonly DependencyProperty MoveEnterPointProperty = DependencyProperty.Register("MoveEnterPoint", typeof(Point?), typeof(ArrangeAnimation));
		public static readonly DependencyProperty MoveLayoutUpdateAnimationSettingsProperty = DependencyProperty.Register("MoveLayoutUpdateAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		public static readonly DependencyProperty MoveLeaveAnimationSettingsProperty = DependencyProperty.Register("MoveLeaveAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		public static readonly DependencyProperty MoveLeavePointProperty = DependencyProperty.Register("MoveLeavePoint", typeof(Point?), typeof(ArrangeAnimation));
		public static readonly DependencyProperty RotateEnterAnimationSettingsProperty = DependencyProperty.Register("RotateEnterAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		/// <summary>
		/// Both rotation totals default to 180, and enter and leave scales default to 0.01 each.
		/// </summary>
		public static readonly DependencyProperty RotateEnterTotalAngleProperty = DependencyProperty.Register("RotateEnterTotalAngle", typeof(double), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(180d));
		public static readonly DependencyProperty RotateLeaveAnimationSettingsProperty = DependencyProperty.Register("RotateLeaveAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		public static readonly DependencyProperty RotateLeaveTotalAngleProperty = DependencyProperty.Register("RotateLeaveTotalAngle", typeof(double), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(180d));
		public static readonly DependencyProperty ScaleEnterAnimationSettingsProperty = DependencyProperty.Register("ScaleEnterAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		public static readonly DependencyProperty ScaleEnterUniformScaleProperty = DependencyProperty.Register("ScaleEnterUniformScale", typeof(double), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(0.01d));
		public static readonly DependencyProperty ScaleLeaveAnimationSettingsProperty = DependencyProperty.Register("ScaleLeaveAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		public static readonly DependencyProperty ScaleLeaveUniformScaleProperty = DependencyProperty.Register("ScaleLeaveUniformScale", typeof(double), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(0.01d));
		public static readonly DependencyProperty TranslateEnterAnimationSettingsProperty = DependencyProperty.Register("TranslateEnterAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		/// <summary>
		/// Translate points are plain Point, which cannot be null, so an unset point is marked by
		/// Point(NaN, NaN) instead of null as with the move points. Check for it with double.IsNaN
		/// on X or Y, since NaN never compares equal.
		/// </summary>
		public static readonly DependencyProperty TranslateEnterPointProperty = DependencyProperty.Register("TranslateEnterPoint", typeof(Point), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(new Point(Double.NaN, Double.NaN)));
		public static readonly DependencyProperty TranslateLeaveAnimationSettingsProperty = DependencyProperty.Register("TranslateLeaveAnimationSettings", typeof(object), typeof(ArrangeAnimation));
		public static readonly DependencyProperty TranslateLeavePointProperty = DependencyProperty.Register("TranslateLeavePoint", typeof(Point), typeof(ArrangeAnimation), new FrameworkPropertyMetadata(new Point(Double.NaN, Double.NaN)));
	}
}
