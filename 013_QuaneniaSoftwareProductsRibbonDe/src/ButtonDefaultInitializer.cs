namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using Microsoft.Windows.Design.Model;
	using System;
	using System.Windows.Media.Imaging;
	using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

	/// <summary>Initializes default values for the Button.</summary>
	internal class ButtonDefaultInitializer : DefaultInitializer
	{
		/// <summary>
		/// When overridden in a derived class, pre-initializes the default state for the specified <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem" /> for which to get the default values. </param>
		public override void InitializeDefaults(ModelItem item) {
			// A null item is rejected before editing. The label and the small image are set in one
			// scope, so they are committed together. The image is loaded by pack URI from the
			// Ribbon assembly.
			if (item == null)
				throw new ArgumentNullException("item");

			// Start a new editing scope around our property initializations
			using (ModelEditingScope editingScope = item.BeginEdit()) {

				// Set initial label
				item.Properties["Label"].SetValue("New Button");

				// Set the default small image
				item.Properties[RibbonControlService.ImageSourceSmallProperty.Name].SetValue(new BitmapImage(new Uri("pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault32.png")));


				// Commit all values initialized to the model
				editingScope.Complete();
			}
		}
	}
}
