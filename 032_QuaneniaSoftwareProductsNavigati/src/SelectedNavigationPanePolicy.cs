using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Policies;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Windows.Controls.Navigation;
namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// Provides a policy to return the collection of selected <see cref="NavigationPane" /> design time instances.
	/// </summary>
	internal class SelectedNavigationPanePolicy : SelectionPolicy {
        /// <summary>
        /// Gets the collection of selected <see cref="NavigationPane" /> design time instances.
        /// </summary>
        /// <param name="selection">The current <see cref="Selection" />.</param>
        /// <returns>The collection of policy instances.</returns>
        protected override IEnumerable<ModelItem> GetPolicyItems(Selection selection) {
			// A null selection is rejected. A selection with no primary item yields an empty list.
			if (selection == null)
				throw new ArgumentNullException("selection");

			List<ModelItem> list = new List<ModelItem>();

			ModelItem primarySelection = selection.PrimarySelection;
			if (primarySelection != null) {
				ModelItem itemToExamine = primarySelection;
				while (itemToExamine != null) {
					// This is an exact type comparison, so types derived from NavigationPane are
					// not collected.
					if (itemToExamine.ItemType == typeof(NavigationPane))
						list.Add(itemToExamine);
					// The walk continues to the root, so every enclosing pane is returned,
					// innermost first.
					itemToExamine = itemToExamine.Parent;
				}
			}

			return list;
		}
    }
}
