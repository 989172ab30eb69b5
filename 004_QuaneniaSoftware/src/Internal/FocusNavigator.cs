/*
 * Finds the focusable element closest to a point given in the starting element's own coordinates.
 * It walks every focusable reached forward from that element, then every one reached backward, and
 * scores each by its straight-line distance to the point, keeping the lowest.
 */
namespace QuaneniaSoftware.Internal {
	using System;
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Media;

	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Represents a helper class for <see cref="KeyboardNavigation"/>.
	/// </summary>
	internal abstract class FocusNavigator {

		/// <summary>
		/// Gets the focusable element, searching forward and backward from the current element, that lies nearest to the point given.
		/// </summary>
		public static UIElement FindNearestFocusable(UIElement element, Point direction) {
			if (element == null) throw new ArgumentNullException("element");
			// Stays null, and is returned as null, when neither walk yields a candidate.
			UIElement closestElement = null;
			UIElement nextElement = VisualTreeHelperExtended.GetNextFocusable(element, element);
			double shortestDistance = Double.MaxValue;
			while (nextElement != null) {
				double distance = HandleArrowNavigationOnUIElement(element, direction, nextElement);
				// Strict comparison means that on a tie the first candidate met wins, and forward
				// candidates come before backward ones.
				if (distance < shortestDistance) {
					shortestDistance = distance;
					closestElement = nextElement;
				}
				nextElement = VisualTreeHelperExtended.GetNextFocusable(nextElement, element);
			}
			// The backward walk restarts from the original element rather than where the forward
			// walk ended.
			nextElement = VisualTreeHelperExtended.GetPreviousFocusable(element, element);
			while (nextElement != null) {
				double distance = HandleArrowNavigationOnUIElement(element, direction, nextElement);
				if (distance < shortestDistance) {
					shortestDistance = distance;
					closestElement = nextElement;
				}
				nextElement = VisualTreeHelperExtended.GetPreviousFocusable(nextElement, element);
			}
			return closestElement;
		}

		private static double HandleArrowNavigationOnUIElement(UIElement element, Point direction, UIElement nextElement) {
			double distance;
			double xdifference;
			double ydifference;
			// The candidate's bounds are mapped into the starting element's coordinate space,
			// which is the space the point is read in.
			GeneralTransform transform = nextElement.TransformToVisual(element);
			Rect bounds = transform.TransformBounds(new Rect(0, 0, nextElement.RenderSize.Width, nextElement.RenderSize.Height));
			if (bounds.Contains(direction)) return 0.0;
			// Example: bounds spanning x 10 to 50 and y 0 to 20, with point (60,30), give 10 on x
			// and 10 on y, so a distance of about 14.14.
			if (bounds.Left > direction.X) xdifference = bounds.Left - direction.X;
			else if (bounds.Right < direction.X) xdifference = direction.X - bounds.Right;
			else xdifference = 0;
			if (bounds.Top > direction.Y) ydifference = bounds.Top - direction.Y;
			else if (bounds.Bottom < direction.Y) ydifference = direction.Y - bounds.Bottom;
			else ydifference = 0;
			distance = Math.Sqrt(Math.Pow(xdifference, 2) + Math.Pow(ydifference, 2));
			return distance;
		}
	}
}
