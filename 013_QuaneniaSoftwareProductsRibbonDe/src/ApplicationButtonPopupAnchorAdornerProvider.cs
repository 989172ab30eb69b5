/*
 * Places the popup anchor over the ribbon's application button instead of over the whole ribbon,
 * and opens the popup for the ribbon's "ApplicationMenu" property just below that button. Activate
 * finds the button in the ribbon's visual tree and stores its bounds in ribbon coordinates. It
 * also stores whether the menu is a Backstage. It then reapplies the anchor placement, because the
 * base constructor computed it while the bounds were still zero. GetPopupPlacement reads the same
 * stored values when the base class opens the popup.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System.Windows;
	using System.Windows.Controls;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Policies;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	using QuaneniaSoftware.Windows.Controls.Ribbon;

	/// <summary>
	/// The item policy is typed to the ribbon, so this provider applies to the ribbon rather than
	/// to popup buttons.
	/// </summary>
	[UsesItemPolicy(typeof(PopupAnchorItemPolicy<QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon>))]
	internal class ApplicationButtonPopupAnchorAdornerProvider : PopupAnchorAdornerProvider {

		/// <summary>
		/// Button bounds in ribbon coordinates, refreshed on each Activate and read by both
		/// placement overrides.
		/// </summary>
		private Rect applicationButtonBounds;
		/// <summary>
		/// Ribbon width when the menu is a Backstage, otherwise null so the popup keeps its own
		/// desired width.
		/// </summary>
		private double? popupWidth;

		internal ApplicationButtonPopupAnchorAdornerProvider()
			: base("ApplicationMenu") {
		}

		protected override void Activate(ModelItem item) {
			base.Activate(item);

			// Starts as (0,0,0,0). With no ribbon view, a hidden button or no button found, the
			// anchor gets zero size at the top-left corner.
			Rect applicationButtonBounds = new Rect();
			QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon ribbon = ModelHelper.GetView(item) as QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon;
			if (ribbon != null) {
				popupWidth = (ribbon.ApplicationMenu is Backstage ? (double?)ribbon.ActualWidth : null);
				if (ribbon.IsApplicationButtonVisible) {
					ApplicationButton applicationButton = VisualTreeHelperExtended.GetFirstDescendant(ribbon, typeof(ApplicationButton)) as ApplicationButton;
					if (applicationButton != null) {
						// Converts the button's local rectangle into ribbon coordinates. For
						// example, a 50x40 button drawn 4 right and 2 down inside the ribbon gives
						// Rect(4,2,50,40).
						applicationButtonBounds = applicationButton
							.TransformToAncestor(ribbon)
							.TransformBounds(new Rect(0, 0, applicationButton.ActualWidth, applicationButton.ActualHeight));
					}
				}
			}

			this.applicationButtonBounds = applicationButtonBounds;

			// Needed because the base constructor already set the placement while
			// applicationButtonBounds was empty.
			UpdateAnchorButtonPlacement();
		}

		/// <summary>
		/// Uses factor 0 with absolute offsets, so the anchor exactly covers the button.
		/// Rect(4,2,50,40) gives a 50x40 anchor at (4,2).
		/// </summary>
		protected override AdornerPlacementCollection GetAnchorButtonPlacement() {
			AdornerPlacementCollection result = new AdornerPlacementCollection();

			result.SizeRelativeToAdornerDesiredWidth(0, applicationButtonBounds.Width);
			result.SizeRelativeToAdornerDesiredHeight(0, applicationButtonBounds.Height);
			result.PositionRelativeToContentWidth(0, applicationButtonBounds.X);
			result.PositionRelativeToContentHeight(0, applicationButtonBounds.Y);

			return result;
		}

		protected override AdornerPlacementCollection GetPopupPlacement() {
			AdornerPlacementCollection result = new AdornerPlacementCollection();

			// A Backstage popup is stretched to the ribbon's full width. Any other menu uses
			// factor 1 of its own desired width.
			if (popupWidth.HasValue)
				result.SizeRelativeToAdornerDesiredWidth(0, popupWidth.Value);
			else
				result.SizeRelativeToAdornerDesiredWidth(1, 0);
			result.SizeRelativeToAdornerDesiredHeight(1, 0);
			result.PositionRelativeToContentWidth(0, 0);
			// The popup's top edge sits at the button's bottom; Y 2 plus height 40 puts it at 42.
			result.PositionRelativeToContentHeight(0, applicationButtonBounds.Bottom);

			return result;
		}
	}
}
