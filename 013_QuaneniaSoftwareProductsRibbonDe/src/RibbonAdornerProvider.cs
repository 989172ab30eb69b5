/*
 * Gives the ribbon a RibbonTaskPane under "Ribbon Tasks". It also overrides the base class's
 * anchor placement so the anchor sits inside the ribbon's top-right corner instead of the default
 * position.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design;

	internal class RibbonAdornerProvider : PrimarySelectionAdornerProviderBase {

		public RibbonAdornerProvider()
			: base("Ribbon Tasks") {
		}

		protected override TaskPane CreateTaskPane(ModelItem item) {
			return new RibbonTaskPane(this.Context, item);
		}

		/// <summary>
		/// The anchor keeps its desired size. X is content width minus adorner width minus 4, and Y
		/// is 4. A 600-wide ribbon with a 20-wide anchor puts it at (576,4).
		/// </summary>
		protected override AdornerPlacementCollection GetAnchorButtonPlacement() {
			AdornerPlacementCollection result = new AdornerPlacementCollection();

			result.SizeRelativeToAdornerDesiredWidth(1, 0);
			result.SizeRelativeToAdornerDesiredHeight(1, 0);
			result.PositionRelativeToContentWidth(1, 0);
			result.PositionRelativeToAdornerWidth(-1, -4);
			result.PositionRelativeToAdornerHeight(0, 4);

			return result;
		}
	}
}
