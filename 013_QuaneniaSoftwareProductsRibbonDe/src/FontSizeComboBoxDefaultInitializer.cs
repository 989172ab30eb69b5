namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.Windows;

	/// <summary>Initializes default values for the FontSizeComboBox.</summary>
	internal class FontSizeComboBoxDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before editing. The starting width is 40.0
			// device-independent units, narrower than the 135.0 given to the font family box. The
			// value is passed as a double.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial values
				item.Properties[FrameworkElement.WidthProperty.Name].SetValue(40.0);

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
