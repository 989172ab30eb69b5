using System.Windows;
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.VisualStudio.DesignTools.Extensibility {

/// <summary>Disables the ability to move or resize UI when placed in the designer.</summary>
public class NoMoveOrSizePlacementAdapter : PlacementAdapter {

	/// <summary>Gets whether the item can be set to the specified position.</summary>
	/// <param name="intent">The <see cref="PlacementIntent" />.</param>
	/// <param name="position">The <see cref="RelativePosition" />.</param>
	/// <returns>
	///   <c>true</c> if the item can be set to the specified position; otherwise, <c>false</c>.
	/// </returns>
	/// <remarks>No placement or position capabilities are enabled.</remarks>
	public override bool CanSetPosition(PlacementIntent intent, RelativePosition position) {
		// Refuses every position for every intent. This is how the adapter reports that the item
		// can be neither moved nor resized.
		return false;
	}

	/// <summary>Gets the placement of the element relative to its parent.</summary>
	/// <param name="item">The <see cref="ModelItem" />.</param>
	/// <param name="positions">The positions to retrieve.</param>
	/// <returns>A <see cref="RelativeValueCollection" /> containing the relative positions.</returns>
	/// <remarks>No placement or position capabilities are enabled.</remarks>
	public override RelativeValueCollection GetPlacement(ModelItem item, params RelativePosition[] positions) {
		// Always an empty collection, whatever positions are asked for. No relative placement is
		// reported for the item.
		return new();
	}

	/// <summary>Gets the size of the specified element relative to its parent.</summary>
	/// <param name="item">The <see cref="ModelItem" />.</param>
	/// <returns>A <see cref="Rect" /> that contains the placement boundary.</returns>
	/// <remarks>No placement or position capabilities are enabled.</remarks>
	public override Rect GetPlacementBoundary(ModelItem item) {
		// Rect.Empty rather than a zero-size rectangle at 0,0, so no boundary is reported for the
		// item.
		return Rect.Empty;
	}

	/// <summary>Gets the placement boundary based on the specified arguments.</summary>
	/// <param name="item">The <see cref="ModelItem" />.</param>
	/// <param name="intent">The <see cref="PlacementIntent" />.</param>
	/// <param name="positions">An array of relative positions.</param>
	/// <returns>The placement boundary</returns>
	/// <remarks>No placement or position capabilities are enabled.</remarks>
	public override Rect GetPlacementBoundary(ModelItem item, PlacementIntent intent, params RelativeValue[] positions) {
		// The intent and positions are ignored. The result is the same empty boundary as the
		// single-argument overload.
		return Rect.Empty;
	}

	/// <summary>Set the relative positions for the <paramref name="item" />.</summary>
	/// <param name="item">The <see cref="ModelItem" />.</param>
	/// <param name="intent">The <see cref="PlacementIntent" />.</param>
	/// <param name="positions">An array of <see cref="RelativeValue" />.</param>
	/// <remarks>No placement or position capabilities are enabled.</remarks>
	public override void SetPlacements(ModelItem item, PlacementIntent intent, params RelativeValue[] positions) {
	}

	/// <summary>Set the relative placement of the <paramref name="item" />.</summary>
	/// <param name="item">The ModelItem.</param>
	/// <param name="intent">The <see cref="PlacementIntent" />.</param>
	/// <param name="placement">The <see cref="RelativeValueCollection" />.</param>
	/// <remarks>No placement or position capabilities are enabled.</remarks>
	public override void SetPlacements(ModelItem item, PlacementIntent intent, RelativeValueCollection placement) {
	}
}

}
