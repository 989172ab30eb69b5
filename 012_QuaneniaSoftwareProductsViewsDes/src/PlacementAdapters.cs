/*
 * Describes to the WPF designer how a child of an animated panel can be sized and moved.
 * SizablePlacementAdapter computes a child's bounds as its location plus its rendered size and
 * accepts only right or bottom resizes, which it stores as Width and Height. GetLocation and
 * SetLocation are the hooks a subclass fills in to expose a position.
 * AnimatedCanvasPlacementAdapter fills them with the canvas's attached Left and Top. Both
 * SetPlacements overloads compute the new boundary first, then write every accepted value inside
 * one editing scope.
 */
using System;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Views;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Views.Design {
	/// <summary>
	/// Placement adapter for children of a panel that arranges them itself: they can be sized (right and bottom sides
	/// set Width and Height) but not moved.
	/// </summary>
	internal class SizablePlacementAdapter : PlacementAdapter {
		/// <summary>
		/// Every move intent and every left or top edge returns false, so the boundary and setter
		/// methods below skip those values.
		/// </summary>
		public override bool CanSetPosition(PlacementIntent intent, RelativePosition position) {
			return (intent == PlacementIntent.Size) && ((position == RelativePositions.RightSide) || (position == RelativePositions.BottomSide));
		}

		public override RelativeValueCollection GetPlacement(ModelItem item, params RelativePosition[] positions) {
			Rect bounds = this.GetPlacementBoundary(item);
			var result = new RelativeValueCollection();
			// Null positions or an item without a view give an empty collection, and positions
			// other than the four sides are dropped.
			if ((positions != null) && !bounds.IsEmpty) {
				foreach (RelativePosition position in positions) {
					if (position == RelativePositions.LeftSide) result.Add(new RelativeValue(position, bounds.Left));
					else if (position == RelativePositions.TopSide) result.Add(new RelativeValue(position, bounds.Top));
					else if (position == RelativePositions.RightSide) result.Add(new RelativeValue(position, bounds.Right));
					else if (position == RelativePositions.BottomSide) result.Add(new RelativeValue(position, bounds.Bottom));
				}
			}
			return result;
		}

		public override Rect GetPlacementBoundary(ModelItem item) {
			// With no view there is no rendered size, so Rect.Empty tells callers there is nothing
			// to place. The location is (0,0) unless a subclass overrides GetLocation.
			if ((item == null) || (item.View == null)) return Rect.Empty;
			return new Rect(this.GetLocation(item), item.View.RenderSize);
		}

		public override Rect GetPlacementBoundary(ModelItem item, PlacementIntent intent, params RelativeValue[] positions) {
			Rect bounds = this.GetPlacementBoundary(item);
			if (bounds.IsEmpty || (positions == null)) return bounds;
			double left = bounds.Left, top = bounds.Top, right = bounds.Right, bottom = bounds.Bottom;
			foreach (RelativeValue value in positions) {
				// A side this adapter cannot set keeps its current value.
				if (!this.CanSetPosition(intent, value.Position)) continue;
				if (value.Position == RelativePositions.LeftSide) left = value.Value;
				else if (value.Position == RelativePositions.TopSide) top = value.Value;
				else if (value.Position == RelativePositions.RightSide) right = value.Value;
				else if (value.Position == RelativePositions.BottomSide) bottom = value.Value;
			}
			// Max keeps the size non-negative. For example, bounds (10,20,100,40) with RightSide
			// 150 under Size gives Rect(10,20,140,40), while RightSide 5 gives width 0.
			return new Rect(new Point(left, top), new Point(Math.Max(left, right), Math.Max(top, bottom)));
		}

		public override void SetPlacements(ModelItem item, PlacementIntent intent, params RelativeValue[] positions) {
			if (item == null) throw new ArgumentNullException("item");
			// The same filtering is used here, so the Width and Height written below match this
			// rectangle. An empty result writes nothing.
			Rect bounds = this.GetPlacementBoundary(item, intent, positions);
			if (bounds.IsEmpty) return;
			// Every write lands in one model change, and Complete is reached only if all of them
			// succeed.
			using (ModelEditingScope scope = item.BeginEdit()) {
				foreach (RelativeValue value in positions) {
					if (!this.CanSetPosition(intent, value.Position)) continue;
					// Right and bottom values become the resulting Width and Height rather than
					// coordinates. Any other accepted side goes to SetLocation.
					if (value.Position == RelativePositions.RightSide) item.Properties[FrameworkElement.WidthProperty.Name].SetValue(bounds.Width);
					else if (value.Position == RelativePositions.BottomSide) item.Properties[FrameworkElement.HeightProperty.Name].SetValue(bounds.Height);
					else this.SetLocation(item, value);
				}
				scope.Complete();
			}
		}

		/// <summary>
		/// Copies the collection into an array so that both overloads share one path.
		/// </summary>
		public override void SetPlacements(ModelItem item, PlacementIntent intent, RelativeValueCollection placement) {
			if (placement == null) throw new ArgumentNullException("placement");
			var values = new RelativeValue[placement.Count];
			placement.CopyTo(values, 0);
			this.SetPlacements(item, intent, values);
		}

		/// <summary>Returns the item's location within its parent.</summary>
		protected virtual Point GetLocation(ModelItem item) {
			return new Point();
		}

		/// <summary>Sets a left or top side of the item.</summary>
		protected virtual void SetLocation(ModelItem item, RelativeValue value) {
		}
	}

	/// <summary>
	/// Placement adapter for children of an <see cref="AnimatedCanvas"/>: they are also moved, through the canvas's Left and Top.
	/// </summary>
	internal class AnimatedCanvasPlacementAdapter : SizablePlacementAdapter {
		public override bool CanSetPosition(PlacementIntent intent, RelativePosition position) {
			// Adds left and top edges for any intent, so moves are accepted as well as resizes.
			return base.CanSetPosition(intent, position) || (position == RelativePositions.LeftSide) || (position == RelativePositions.TopSide);
		}

		protected override Point GetLocation(ModelItem item) {
			return new Point(GetCanvasValue(item, AnimatedCanvas.LeftProperty), GetCanvasValue(item, AnimatedCanvas.TopProperty));
		}

		protected override void SetLocation(ModelItem item, RelativeValue value) {
			DependencyProperty property = (value.Position == RelativePositions.LeftSide ? AnimatedCanvas.LeftProperty : AnimatedCanvas.TopProperty);
			// Only LeftSide or TopSide arrive here, because SetPlacements handles the right and
			// bottom sides before calling this.
			item.Properties[new PropertyIdentifier(typeof(AnimatedCanvas), property.Name)].SetValue(value.Value);
		}

		private static double GetCanvasValue(ModelItem item, DependencyProperty property) {
			object value = item.Properties[new PropertyIdentifier(typeof(AnimatedCanvas), property.Name)].ComputedValue;
			// An unset or NaN Left or Top reads as 0, so a child with no canvas position is placed
			// at the origin.
			return ((value is double) && !double.IsNaN((double)value) ? (double)value : 0);
		}
	}
}
