namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.Windows;

	/// <summary>Initializes default values for the TextBox.</summary>
	internal class TextBoxDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {

			// A null item is rejected before editing. The width is set through
			// FrameworkElement.WidthProperty.Name as the double 100.0, matching the combo box
			// default.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial values
				item.Properties[FrameworkElement.WidthProperty.Name].SetValue(100.0);

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
