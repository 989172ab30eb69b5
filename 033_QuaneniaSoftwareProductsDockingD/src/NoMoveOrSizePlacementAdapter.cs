using System.Windows;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design {
	/// <summary>
	/// Represents a placement adapter that doesn't permit moving or sizing by the designer.
	/// </summary>
	internal class NoMoveOrSizePlacementAdapter : PlacementAdapter {
	
		
		// Methods
		/// <summary>
		/// Returns a value that indicates whether the position can be specified on the adorner.
		/// </summary>
		/// <param name="intent">The <see cref="PlacementIntent"/> for the placement handling.</param>
		/// <param name="position">The <see cref="RelativePosition"/> instance identifying the position to perform a check on.</param>
		/// <returns>Always <c>false</c>, since the position cannot be modified through an adorner.</returns>
		public override bool CanSetPosition(PlacementIntent intent, RelativePosition position) {
			// Returning false for every intent and position keeps the designer from offering move
			// or resize adorners, so docking elements stay where their docking parent puts them.
			// Subclasses such as the DockSite and split container adapters get this by deriving
			// without overrides.
			return false;
		}
		
		/// <summary>
		/// Returns a value that can be used to maintain the placement of an item.
		/// </summary>
		/// <param name="item">An object that represents the item in the design surface to provide placement support for.</param>
		/// <param name="positions">A collection of objects derived from <see cref="RelativePosition"/> that define the desired components of placement support.</param>
		/// <returns>The <see cref="RelativeValueCollection"/> for the placement.</returns>
		public override RelativeValueCollection GetPlacement(ModelItem item, params RelativePosition[] positions) {
			// An empty collection reports no position values. Nothing about the item's placement
			// is read back into the model.
			return new RelativeValueCollection();
		}
		
		/// <summary>
		/// Returns a value that indicates the region surrounding an item affected by move and resize adorners.
		/// </summary>
		/// <param name="item">An object that represents the item in the design surface to provide placement support for.</param>
		/// <returns>The boundaries of the region surrounding the specified item affected by move and resize adorners.</returns>
		public override Rect GetPlacementBoundary(ModelItem item) {
			// Rect.Empty gives move and resize adorners no region to act on. A zero-sized
			// rectangle at the origin would still be a real boundary.
			return Rect.Empty;
		}
		
		/// <summary>
		/// Returns a value that indicates the region surrounding a <see cref="RelativePosition"/> instance affected by the adorners.
		/// </summary>
		/// <param name="item">An object that represents the item in the design surface to provide placement support for.</param>
		/// <param name="intent">The <see cref="PlacementIntent"/> for the placement handling.</param>
		/// <param name="positions">One or more objects derived from <see cref="RelativePosition"/> that provide placement and layout information for the item.</param>
		/// <returns>The boundaries of the region surrounding the specified item and <see cref="RelativePosition"/> instances affected by the adorners.</returns>
		public override Rect GetPlacementBoundary(ModelItem item, PlacementIntent intent, params RelativeValue[] positions) {
			// Returns Rect.Empty for every intent and position, matching the one-argument
			// overload, so no placement request yields a usable region.
			return Rect.Empty;
		}
		
		/// <summary>
		/// Maintains the placement of the specified item.
		/// </summary>
		/// <param name="item">An object that represents the item in the design surface to provide placement support for.</param>
		/// <param name="intent">The <see cref="PlacementIntent"/> for the placement handling.</param>
		/// <param name="positions">A collection of <see cref="RelativePosition"/> objects that define the new placement for the item.</param>
		public override void SetPlacements(ModelItem item, PlacementIntent intent, params RelativeValue[] positions) {
		}
		
		/// <summary>
		/// Maintains the placement of the specified item.
		/// </summary>
		/// <param name="item">An object that represents the item in the design surface to provide placement support for.</param>
		/// <param name="intent">The <see cref="PlacementIntent"/> for the placement handling.</param>
		/// <param name="placement">A collection of objects derived from RelativePosition that define the placement instructions for each <see cref="RelativePosition"/> managed by the collection.</param>
		public override void SetPlacements(ModelItem item, PlacementIntent intent, RelativeValueCollection placement) {
		}
	}
}
