/*
 * Builds a storyboard that slides an element to a target offset while switching its visibility,
 * using three animations that share one duration. The visibility change lands at the start when
 * showing and at the end when hiding, so the element stays visible for the whole slide.
 */
namespace QuaneniaSoftware.SampleBrowser {
	using System;
	using System.Windows;
	using System.Windows.Media.Animation;

	/// <summary>
	/// Provides extension methods to <see cref="FrameworkElement"/> objects.
	/// </summary>
	static class FrameworkElementExtensions {
		
		/// <summary>
		/// Creates a slide <see cref="Storyboard"/>.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <param name="targetVisibility">The target visibility.</param>
		/// <param name="targetX">The target X.</param>
		/// <param name="targetY">The target Y.</param>
		/// <param name="duration">The duration in seconds.</param>
		/// <returns>The <see cref="Storyboard"/>.</returns>
		public static Storyboard CreateSlideStoryboard(this FrameworkElement element, Visibility targetVisibility, double targetX, double targetY, double duration = 0.2) {
			if (element == null)
				throw new ArgumentNullException("element");

			Storyboard result = new Storyboard();

			ObjectAnimationUsingKeyFrames visibilityAnimation = new ObjectAnimationUsingKeyFrames() {
				KeyFrames = {
					new DiscreteObjectKeyFrame() {
						// Visible gets a key frame at zero, so the element appears before sliding
						// in; any other value lands at the end (0.2 s by default), so it stays
						// shown while sliding out.
						KeyTime = KeyTime.FromTimeSpan(targetVisibility == Visibility.Visible ? TimeSpan.Zero : TimeSpan.FromSeconds(duration)),
						Value = targetVisibility
					}
				}
			};
			Storyboard.SetTarget(visibilityAnimation, element);
			Storyboard.SetTargetProperty(visibilityAnimation, new PropertyPath("Visibility"));
			result.Children.Add(visibilityAnimation);

			// Only To is set, so the slide starts from the current X offset and eases out, slowing
			// as it nears the target.
			DoubleAnimation renderTransformXAnimation = new DoubleAnimation() {
				Duration = TimeSpan.FromSeconds(duration),
				EasingFunction = new QuadraticEase() {
					EasingMode = EasingMode.EaseOut,
				},
				To = targetX
			};
			Storyboard.SetTarget(renderTransformXAnimation, element);
			// This path resolves only when the element's RenderTransform is a TranslateTransform.
			Storyboard.SetTargetProperty(renderTransformXAnimation, new PropertyPath("(UIElement.RenderTransform).(TranslateTransform.X)"));
			result.Children.Add(renderTransformXAnimation);

			// Y uses the same duration and easing as X, so both axes arrive together.
			DoubleAnimation renderTransformYAnimation = new DoubleAnimation() {
				Duration = TimeSpan.FromSeconds(duration),
				EasingFunction = new QuadraticEase() {
					EasingMode = EasingMode.EaseOut,
				},
				To = targetY
			};
			Storyboard.SetTarget(renderTransformYAnimation, element);
			Storyboard.SetTargetProperty(renderTransformYAnimation, new PropertyPath("(UIElement.RenderTransform).(TranslateTransform.Y)"));
			result.Children.Add(renderTransformYAnimation);

			// The storyboard is returned unstarted; the caller must begin it.
			return result;
		}
	}
}
