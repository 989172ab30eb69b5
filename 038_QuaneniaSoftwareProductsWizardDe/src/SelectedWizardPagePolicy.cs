/*
 * Finds the wizard pages that enclose the designer's primary selection, so the selection policy
 * applies to them, by walking from the selected item up its parent chain.
 */
using System.Collections.Generic;
using QuaneniaSoftware.Windows.Controls.Wizard;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;

namespace QuaneniaSoftware.Products.Wizard.Design {
	internal class SelectedWizardPagePolicy : SelectionPolicy {
		protected override IEnumerable<ModelItem> GetPolicyItems(Selection selection) {
			if (selection == null) throw new System.ArgumentNullException("selection");
			
			var result = new List<ModelItem>();

			// Gather the primary selection and its ancestors that are wizard pages...
			var currentSelection = selection.PrimarySelection;
			if (currentSelection != null) {
				// The type match is exact, so subclasses of WizardPage are skipped; pages are
				// added innermost first, including the selected item itself.
				for (ModelItem temp = currentSelection; temp != null; temp = temp.Parent)
					if (temp.ItemType == typeof(WizardPage)) result.Add(temp);
			}

			return result;
		}
	}
}
