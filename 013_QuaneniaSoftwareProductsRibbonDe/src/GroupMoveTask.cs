using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Media;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Ribbon.Design {
	/// <summary>
	/// Provides verification logic for move tasks of groups between the tabs of a ribbon.
	/// </summary>
	internal class GroupMoveTask : RestrictedMoveTask {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GroupMoveTask"/> class.
		/// </summary>
		public GroupMoveTask() : base(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab), "Items", Orientation.Horizontal) {
		}

		/// <summary>
		/// Returns whether a move task can proceed to perform the move, performing any prior setup.
		/// </summary>
		/// <param name="target">The potential target of the move for the given item.</param>
		/// <param name="sourceItem">The source <see cref="ModelItem"/>.</param>
		/// <returns>
		/// If the move can be performed, a <see cref="MoveTarget"/> structure that identifies the <see
		/// cref="MoveTarget.InsertIndex"/> for inserting the move item at the target <see cref="MoveTarget.TargetItem"/>.
		/// Otherwise, <see langword="null"/>.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "base class already validates")]
		protected override MoveTarget CanMoveTo(MoveTarget target, ModelItem sourceItem) {
			// A null target throws rather than refusing the move; only a non-tab or null
			// TargetItem makes this method return null.
			if (target == null) {
				throw new ArgumentNullException(nameof(target));
			}
			
			// Check if the target is an item in the ribbon (e.g. a tab)
			if (target.TargetItem != null) {
				// Make sure the target is a tab
				var targetTab = target.TargetItem.GetCurrentValue() as QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab;
				// Groups may only be dropped into a tab, so any other target falls through and the
				// move is refused.
				if (targetTab != null) {
					
					// Perform UI interaction necessary to expose hidden elements
					var ribbonItem = ModelHelper.FindParent<QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon>(target.TargetItem);
					// Selecting the target tab during the drag brings its groups into view. This
					// goes through the designer with false, where TabMoveTask passes true after an
					// insert.
					if (ribbonItem != null)
						RibbonInteractionHelper.SelectTab(this.Context, ribbonItem, target.TargetItem, false);
					else {
						// With no ribbon found in the model tree, fall back to the visual tree and
						// set SelectedTab on the live control directly.
						var ribbon = (QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon)VisualTreeHelperExtended.GetAncestor(targetTab, typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon));
						if (ribbon != null)
							ribbon.SelectedTab = targetTab;
					}
					
					// The target is returned unchanged, so its InsertIndex is kept.
					return target;
				}
			}

			// Returning null refuses the move.
			return null;
		}
		
		/// <summary>
		/// Returns whether a move task can proceed to perform the move, performing any prior setup.
		/// </summary>
		/// <param name="targetItem">The target <see cref="ModelItem"/>.</param>
		/// <param name="sourceItem">The source <see cref="ModelItem"/>.</param>
		/// <param name="gestureData">An instance of <see cref="MouseGestureData"/> that specifies the latest mouse information.</param>
		/// <returns>
		/// If the move can be performed, a <see cref="MoveTarget"/> structure that identifies the <see
		/// cref="MoveTarget.InsertIndex"/> for inserting the move item at the <paramref name="targetItem"/>.
		/// Otherwise, <see langword="null"/>.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "base class already validates")]
		protected override MoveTarget CanMoveTo(ModelItem targetItem, ModelItem sourceItem, MouseGestureData gestureData) {
			if (targetItem == null) {
				throw new ArgumentNullException(nameof(targetItem));
			}
			
			// A drop straight onto a tab or a Tab subclass is accepted at index 0, ahead of any
			// existing groups, without calling the base class.
			if (typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab).IsAssignableFrom(targetItem.ItemType)) {
				// Allow the move directly onto a tab
				return new MoveTarget(targetItem, 0, 500);
			}
			
			// Let our base implementation perform its logic, returning its own result
			return base.CanMoveTo(targetItem, sourceItem, gestureData);
		}
	}
}
