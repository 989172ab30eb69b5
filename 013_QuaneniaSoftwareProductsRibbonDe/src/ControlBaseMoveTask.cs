using System;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Extensibility;
using Microsoft.Windows.Design.Model;
using System.Windows.Controls;
using Microsoft.Windows.Design.Interaction;
using System.ComponentModel.Design;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using System.Windows.Media;

#pragma warning disable 1591

namespace QuaneniaSoftware.Products.Ribbon.Design {
	/// <summary>Represents a <see cref="MoveTask"/> for a <see cref="ControlBase"/>.</summary>
	internal class ControlBaseMoveTask : MoveTask {

		/// <summary>Returns a value indicating if the specified <see cref="ModelItem"/> can be examined for a possible parent.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to examine.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="ModelItem"/> can be examined for a possible parent; otherwise, <c>false</c>.
		/// </returns>
		protected override bool CanExamineParent(ModelItem item)  {
			if (item == null) throw new ArgumentNullException("item");
			// The parent search never stops at a Ribbon or a subtype of it, so no control is
			// dropped directly into the ribbon.
			if (typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon).IsAssignableFrom(item.ItemType)) return false;
			return base.CanExamineParent(item);
		}

		/// <summary>Checks whether a <see cref="ModelItem"/> can be moved to the specified <see cref="MoveTarget"/>.</summary>
		/// <param name="target">The <see cref="MoveTarget"/> to examine.</param>
		/// <param name="sourceItem">The <see cref="ModelItem"/> to be moved.</param>
		/// <returns>
		/// An instance of <see cref="MoveTarget"/> describing the target item, collection, and index; or, null, if the <see cref="ModelItem"/> cannot be moved to the specified <see cref="MoveTarget"/>.
		/// </returns>
		protected override MoveTarget CanMoveTo(MoveTarget target, ModelItem sourceItem) {
			// A drop on a Tab other than the one holding the source, when that tab has at least one
			// item, is redirected. Any other Tab target gets null; all other targets are checked by
			// the base class.
			if (target == null) throw new ArgumentNullException("target");
			if (sourceItem == null) throw new ArgumentNullException("sourceItem");

			if (target.TargetItem != null) {
				var tab = target.TargetItem.GetCurrentValue() as Tab;
				var visual = sourceItem.GetCurrentValue() as Visual;
				// Checking the Tab ancestor keeps a control that is moving within its own tab from
				// being redirected.
				if ((visual != null) && (tab != null) && (VisualTreeHelperExtended.GetAncestor(visual, typeof(Tab)) != tab) && (target.TargetItem.Properties["Items"].Collection.Count > 0)) {
					// The target tab is selected so that it becomes visible. This goes through the
					// model when a Ribbon model parent exists, and otherwise sets SelectedTab on
					// the Ribbon found in the visual tree.
					ModelItem ribbonModelItem = ModelHelper.FindParent<QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon>(target.TargetItem);
					if (ribbonModelItem != null) RibbonInteractionHelper.SelectTab(this.Context, ribbonModelItem, target.TargetItem, false);
					else {
						var ribbonControl = VisualTreeHelperExtended.GetAncestor(tab, typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon)) as QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon;
						if (ribbonControl != null) ribbonControl.SelectedTab = tab;
					}
					// The drop is redirected into the first item of the tab, at index 0.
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

			// Any Tab target is accepted at index 0 without the base checks.
			if (typeof(Tab).IsAssignableFrom(targetItem.ItemType)) return new MoveTarget(targetItem, 0, 500);

			MoveTarget target = base.CanMoveTo(targetItem, sourceItem, gestureData);
			if (target != null) {
				var stackPanelControl = target.TargetItem.GetCurrentValue() as QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel;
				// A ribbon StackPanel takes at most three children. Once it has three, drops from
				// outside are refused, but reordering its own children is still allowed.
				if ((stackPanelControl != null) && (stackPanelControl.Children.Count >= 3) && (!target.TargetItem.Properties["Children"].Collection.Contains(sourceItem))) return null;
			}

			return target;
		}

		/// <summary>Returns the <see cref="Orientation"/> for the specified <see cref="ModelItem"/>.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to examine.</param>
		/// <returns>
		/// The <see cref="Orientation"/> for the specified <see cref="ModelItem"/>.
		/// </returns>
		protected override Orientation GetOrientation(ModelItem item) {
			if (item == null) throw new ArgumentNullException("item");
			object controlItem = item.GetCurrentValue();
			// These containers lay out their children side by side. A StackPanel is vertical
			// unless its item variant size is Large.
			if ((controlItem is ButtonGroup) || (controlItem is Group) || (controlItem is RowPanel)) return Orientation.Horizontal;
			var stackPanel = controlItem as QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel;
			if (stackPanel != null) {
				if (stackPanel.ItemVariantSize != VariantSize.Large) return Orientation.Vertical;
				else return Orientation.Horizontal;
			}

			return base.GetOrientation(item);
		}
	}
}
