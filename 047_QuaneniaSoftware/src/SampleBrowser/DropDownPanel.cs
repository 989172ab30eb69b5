namespace QuaneniaSoftware.SampleBrowser {
	using System;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Represents a <see cref="Panel"/> that has a dynamic first child busterbox width if necessary.
	/// </summary>
	public class DropDownPanel : Panel {

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DropDownPanel() {
		}

		/// <summary>
		/// Provides the behavior for the Arrange pass of Silverlight layout. Classes can override this method to define their own Arrange pass behavior.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children/</param>
		/// <returns>The actual size that is used after the element is arranged in layout.</returns>
		protected override Size ArrangeOverride(Size finalSize) {
			// Children are laid out left to right at their desired widths. Only the first child is
			// narrowed, to what the others leave over. Example: width 300 with others of 80 and 60
			// leaves 160, so a first child wanting 200 gets 160.
			double width = finalSize.Width;
			// An unbounded or NaN final width falls back to the width computed in the measure
			// pass.
			if (double.IsInfinity(width) || double.IsNaN(width))
				width = this.DesiredSize.Width;

			// Measure first items
			double requiredWidth = 0;
			for (int index = 1; index < this.Children.Count; index++) {
				UIElement child = this.Children[index];

				requiredWidth += child.DesiredSize.Width;
			}

			// Arrange each child horizontally
			double x = 0;
			double itemWidthLeftOver = Math.Max(0, width - requiredWidth);
			for (int index = 0; index < this.Children.Count; index++) {
				UIElement child = this.Children[index];

				double itemWidth = child.DesiredSize.Width;
				if (index == 0 && itemWidthLeftOver < itemWidth) {
					itemWidth = itemWidthLeftOver;
				}
				child.Arrange(new Rect(x, 0, itemWidth, finalSize.Height));
				x += itemWidth;
			}

			// Return result
			return finalSize;
		}

		/// <summary>
		/// Provides the behavior for the Measure pass of Silverlight layout. Classes can override this method to define their own Measure pass behavior.
		/// </summary>
		/// <param name="availableSize">The available size that this object can give to child objects. Infinity can be specified as a value to indicate that the object will size to whatever content is available.</param>
		/// <returns>The size that this object determines it needs during layout, based on its calculations of child object allocated sizes.</returns>
		protected override Size MeasureOverride(Size availableSize) {
			// Measure first items
			double requiredWidth = 0;
			// These DesiredSize values come from the previous measure pass, because the children
			// are measured only in the loop below. On the very first pass they are 0, so the first
			// child is offered the full width.
			for (int index = 1; index < this.Children.Count; index++) {
				UIElement child = this.Children[index];
				requiredWidth += child.DesiredSize.Width;
			}

			// Measure each child horizontally
			double itemWidthLeftOver = Math.Max(0, availableSize.Width - requiredWidth);
			for (int index = 0; index < this.Children.Count; index++) {
				UIElement child = this.Children[index];

				// Children other than the first are offered the full available width.
				double itemWidth = availableSize.Width;
				if (index == 0 && itemWidthLeftOver < itemWidth) {
					itemWidth = itemWidthLeftOver;
				}
				child.Measure(new Size(itemWidth, availableSize.Height));
			}

			// Return result
			double width = 0;
			// The desired width is the sum of all child widths, and the desired height is the
			// tallest child.
			double height = 0;
			foreach (UIElement uiElement in this.Children) {
				width += uiElement.DesiredSize.Width;
				height = Math.Max(height, uiElement.DesiredSize.Height);
			}
			return new Size(width, height);
		}

	}
}
