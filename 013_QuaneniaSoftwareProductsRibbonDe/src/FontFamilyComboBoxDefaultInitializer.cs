namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using Microsoft.Windows.Design.Model;
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

	/// <summary>Initializes default values for the FontFamilyComboBox.</summary>
	internal class FontFamilyComboBoxDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before editing. The property name comes from
			// FrameworkElement.WidthProperty, which avoids a literal string. The double 135.0 sets
			// the starting width of the font list.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial values
				item.Properties[FrameworkElement.WidthProperty.Name].SetValue(135.0);

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
