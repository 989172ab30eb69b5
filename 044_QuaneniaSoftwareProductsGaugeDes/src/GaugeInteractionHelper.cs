using System;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Windows.Controls.Gauge;

namespace QuaneniaSoftware.Products.Gauge.Design {
	/// <summary>
	/// Provides static utility functions for interacting with controls pertaining to the Gauge.
	/// </summary>
	internal static class GaugeInteractionHelper {

		/// <summary>
		/// Initializes the new control.
		/// </summary>
		private static void InitializeNewControl(ModelItem controlItem) {
			// This will ensure that the item is visible on the design surface (otherwise it gets a zero-size layout slot)
			controlItem.GetCurrentValue();
		}

		/// <summary>
		/// Inserts a control based on the provided values.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/>.</param>
		/// <param name="parentItem">A <see cref="ModelItem"/> representing the parent control.</param>
		/// <param name="propertyName">The property name of the type to insert the new control into on the parent control.</param>
		/// <param name="newControlType">A <see cref="Type"/> object representing the type of control to create.</param>
		/// <param name="index">The zero-based index to insert the control into, or -1 to add it to the end.</param>
		/// <param name="select">An optional value indicating whether the newly created control should receive the primary selection.</param>
		internal static void InsertNewControl(EditingContext context, ModelItem parentItem, string propertyName, Type newControlType, int index, bool select) {

			// The new item comes from the designer's model factory rather than plain construction,
			// so it belongs to this editing context's model.
			ModelItem controlItem = ModelFactory.CreateItem(context, newControlType);

			// Add the new control as a child of the selected control
			if (parentItem.Properties[propertyName].IsCollection) {
				// An index equal to Count is valid and appends. Negative or larger indexes fall
				// through to Add. With 3 items, index 3 inserts at the end, and both -1 and 5
				// append.
				if ((index >= 0) && (index <= parentItem.Properties[propertyName].Collection.Count))
					parentItem.Properties[propertyName].Collection.Insert(index, controlItem);
				else
					parentItem.Properties[propertyName].Collection.Add(controlItem);
			}
			else {
				// For a single-valued property, the new control replaces whatever value was
				// already set.
				parentItem.Properties[propertyName].SetValue(controlItem);
			}

			// Initialize the control
			InitializeNewControl(controlItem);

			// Select the new control
			if (select)
				SelectionOperations.Select(context, controlItem);
		}
	}
}
