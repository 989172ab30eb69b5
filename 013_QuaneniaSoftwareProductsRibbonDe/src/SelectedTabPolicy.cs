using System;
using System.Collections.Generic;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents a policy object that determines the primary selection of a parent tab item.
	/// </summary>
	internal class SelectedTabPolicy : SelectionPolicy
	{
		/// <summary>
		/// Invokes the callback for every ModelItem that this policy may apply to given the specified selection.
		/// </summary>
		/// <param name="selection">The current selection.</param>
		protected override IEnumerable<ModelItem> GetPolicyItems(Selection selection)
		{
			// Check parameters
			if (selection == null) throw new ArgumentNullException("selection");

			List<ModelItem> items = new List<ModelItem>();

			ModelItem primary = selection.PrimarySelection;
			if (primary != null) {
				// Walk from the primary selection up through every parent. Each Tab found is
				// added, innermost first. Only the exact Tab type matches, not subclasses. An
				// empty selection yields an empty list.
				for (ModelItem modelItem = primary; modelItem != null; modelItem = modelItem.Parent)
					if (modelItem.ItemType == typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Tab)) items.Add(modelItem);
			}

			return items;
		}
	}
}
