namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.Windows;
	using System.Windows.Media.Imaging;

	/// <summary>Initializes default values for the SplitButton.</summary>
	internal class SplitButtonDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before editing. This sets a label, a small image loaded by
			// pack URI and a new Menu as PopupContent, so the drop-down part has a container to
			// hold items.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial label
				item.Properties["Label"].SetValue("New SplitButton");

				// Set the default small image
				item.Properties[RibbonControlService.ImageSourceSmallProperty.Name].SetValue(new BitmapImage(new Uri("pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault32.png")));

				// Add a default menu
				item.Properties["PopupContent"].SetValue(new Menu());

				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
