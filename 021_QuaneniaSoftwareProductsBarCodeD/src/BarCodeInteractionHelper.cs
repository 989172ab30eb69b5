using System.Windows;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.BarCode.Design {

	/// <summary>
	/// Provides helper methods for bar code interactions.
	/// </summary>
	internal static class BarCodeInteractionHelper {

		/// <summary>
		/// Creates a new symbology instance and assigns it to the specified bar code.
		/// </summary>
		/// <param name="context">The current editing context.</param>
		/// <param name="barCodeItem">The bar code to configure.</param>
		/// <param name="symbologyType">The type identifier of the new symbology to create.</param>
		public static void ChangeSymbology(EditingContext context, ModelItem barCodeItem, TypeIdentifier symbologyType) {
			// Create an item of the specified type
			var symbologyItem = context.CreateItem(symbologyType);
			// Nothing is changed when no item is created, so the bar code keeps its old symbology
			// and the selection stays put. The new item is assigned before it is selected, so the
			// selection always lands on the bar code's current Symbology.
			if (symbologyItem != null) {
				// Change the symbology
				barCodeItem.Properties["Symbology"].SetValue(symbologyItem);

				// Select the new symbology item
				context.Select(symbologyItem);
			}
		}

		/// <summary>
		/// Selects the symbology of the specified bar code.
		/// </summary>
		/// <param name="context">The current editing context.</param>
		/// <param name="barCodeItem">The bar code to configure.</param>
		public static void SelectSymbology(EditingContext context, ModelItem barCodeItem) {
			// A null Value casts to null without throwing, so an unset symbology reaches the check
			// below. The user gets a message rather than a silent no-op.
			var symbologyItem = (ModelItem)barCodeItem.Properties["Symbology"].Value;
			if (symbologyItem == null) {
				MessageBox.Show("No symbology is current set on the BarCode.");
				return;
			}

			// Select the symbology item
			context.Select(symbologyItem);
		}
	}
}
