using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Ribbon.Design {
	/// <summary>
	/// Provides verification logic for move tasks of tabs within a ribbon.
	/// </summary>
	internal class TabMoveTask : RestrictedMoveTask {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TabMoveTask"/> class.
		/// </summary>
		public TabMoveTask() : base(typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon), "Tabs", Orientation.Horizontal) {
		}

		/// <summary>
		/// Inserts a <see cref="ModelItem"/> move item into the target <see cref="MoveTarget.TargetItem"/> at a specific index.
		/// </summary>
		/// <param name="target">A <see cref="MoveTarget"/> structure specifying the <see cref="MoveTarget.InsertIndex"/>
		/// for inserting the item at the <see cref="MoveTarget.TargetItem"/>.</param>
		/// <param name="sourceItem">The source <see cref="ModelItem"/>.</param>
		/// <returns>
		/// <see langword="true"/> if the move was successful; otherwise, <see langword="false"/>.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "base class already validates")]
		protected override bool InsertItem(MoveTarget target, ModelItem sourceItem) {
			// Checked here because target.TargetItem is read after the base insert.
			if (target == null) {
				throw new ArgumentNullException(nameof(target));
			}
			
			// Let our base implementation perform its logic, returning its own result
			var retVal = base.InsertItem(target, sourceItem);

			// Perform a custom action after making the child insertion
			if (retVal && (this.Context != null))
				RibbonInteractionHelper.SelectTab(this.Context, target.TargetItem, sourceItem, true);

			// The moved tab is selected only when the base insert succeeded and a design context
			// exists. The base result is returned either way.
			return retVal;
		}
	}
}
