namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>Initializes default values for the SimpleComboBox.</summary>
	internal class ComboBoxDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before editing. The width is written as 100.0 because Width
			// is a double. It is measured in device-independent units of 1/96 inch.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial values
				item.Properties["Width"].SetValue(100.0);

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
