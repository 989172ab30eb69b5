// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking {
	using System.Windows.Media.Animation;

	/// <summary>
	/// The easing functions that auto-hide popups can slide with.
	/// </summary>
	public static class SlideAnimations {

		public static readonly IEasingFunction EaseInQuadratic = Freeze(new QuadraticEase { EasingMode = EasingMode.EaseIn });

		public static readonly IEasingFunction EaseOutQuadratic = Freeze(new QuadraticEase { EasingMode = EasingMode.EaseOut });

		public static readonly IEasingFunction Linear = Freeze(new PowerEase { Power = 1 });

		public static readonly IEasingFunction EaseOutBounce = Freeze(new BounceEase { EasingMode = EasingMode.EaseOut });

		public static readonly IEasingFunction EaseOutElastic = Freeze(new ElasticEase { EasingMode = EasingMode.EaseOut });

		private static IEasingFunction Freeze(EasingFunctionBase function) {
			function.Freeze();
			return function;
		}
	}
}
