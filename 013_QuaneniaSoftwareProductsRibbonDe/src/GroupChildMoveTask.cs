using System;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using Microsoft.Windows.Design.Extensibility;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Ribbon;

#pragma warning disable 1591

namespace QuaneniaSoftware.Products.Ribbon.Design {

	/// <summary>Represents a <see cref="RestrictedMoveTask"/> for child items that are added to a <see cref="Group"/>.</summary>
	internal class GroupChildMoveTask : RestrictedMoveTask {

		/// <summary>Initializes a new instance of the <see cref="GroupChildMoveTask"/> class.</summary>
		public GroupChildMoveTask()
			: base(typeof(Group), "Items", Orientation.Horizontal) {
		}

		/// <summary>Checks whether a <see cref="ModelItem"/> can be moved to the specified <see cref="MoveTarget"/>.</summary>
		/// <param name="target">The <see cref="MoveTarget"/> to examine.</param>
		/// <param name="sourceItem">The <see cref="ModelItem"/> to be moved.</param>
		/// <returns>
		/// An instance of <see cref="MoveTarget"/> describing the target item, collection, and index; or, null, if the <see cref="ModelItem"/> cannot be moved to the specified <see cref="MoveTarget"/>.
		/// </returns>
		protected override MoveTarget CanMoveTo(MoveTarget target, ModelItem sourceItem) {
			// This matches the tab redirect in ControlBaseMoveTask. A drop onto a different,
			// non-empty Tab selects that tab and targets its first item at index 0. Any other Tab
			// target is refused; all other targets are checked by the base class.
			if (target == null) throw new ArgumentNullException("target");
			if (sourceItem == null) throw new ArgumentNullException("sourceItem");

			if (target.TargetItem != null) {
				var tab = target.TargetItem.GetCurrentValue() as Tab;
				var visual = sourceItem.GetCurrentValue() as Visual;
				// The source must be a Visual whose Tab ancestor is not the target. A tab with no
				// items is never a target.
				if ((visual != null) && (tab != null) && (VisualTreeHelperExtended.GetAncestor(visual, typeof(Tab)) != tab) && (target.TargetItem.Properties["Items"].Collection.Count > 0)) {
					ModelItem ribbonModelItem = ModelHelper.FindParent<QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon>(target.TargetItem);
					// Selecting the tab makes the redirected target visible. The model is used
					// when a Ribbon parent exists, and otherwise the visual Ribbon.
					if (ribbonModelItem != null) RibbonInteractionHelper.SelectTab(this.Context, ribbonModelItem, target.TargetItem, false);
					else {
						var ribbonControl = VisualTreeHelperExtended.GetAncestor(tab, typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon)) as QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon;
						if (ribbonControl != null) ribbonControl.SelectedTab = tab;
					}
					return new MoveTarget(target.TargetItem.Properties["Items"].Collection[0], 0);
				}
			}

			if ((target.TargetItem != null) && typeof(Tab).IsAssignableFrom(target.TargetItem.ItemType)) return null;
			return base.CanMoveTo(target, sourceItem);
		}

		/// <summary>Checks whether a <see cref="ModelItem"/> can be moved to a specified <see cref="ModelItem"/>.</summary>
		/// <param name="targetItem">The <see cref="ModelItem"/> to examine.</param>
		/// <param name="sourceItem">The <see cref="ModelItem"/> to be moved.</param>
		/// <param name="gestureData">The <see cref="MouseGestureData"/> containing the <see cref="DragEventArgs"/>.</param>
		/// <returns>
		/// An instance of <see cref="MoveTarget"/> specifying the target <see cref="ModelItem"/>, collection, and index; or, null, if the <see cref="ModelItem"/> cannot be moved to the specified <see cref="ModelItem"/>.
		/// </returns>
		protected override MoveTarget CanMoveTo(ModelItem targetItem, ModelItem sourceItem, MouseGestureData gestureData) {
			if (targetItem == null) throw new ArgumentNullException("targetItem");

			// Tab targets are accepted before the Group-only restriction of the base class is
			// applied.
			if (typeof(Tab).IsAssignableFrom(targetItem.ItemType)) return new MoveTarget(targetItem, 0, 500);
			return base.CanMoveTo(targetItem, sourceItem, gestureData);
		}
	}
}
