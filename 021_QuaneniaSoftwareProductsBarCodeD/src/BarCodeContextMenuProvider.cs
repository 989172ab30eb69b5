/*
 * Builds the designer context menu for a selected bar code: a "Select Symbology" action and a
 * "Change Symbology" drop-down of checkable entries. Each drop-down entry stores its target
 * symbology type in its Tag. Running an entry passes the design context and the primary selection
 * to BarCodeInteractionHelper. Before the menu shows, the status handler checks the entry whose
 * tag matches the type of the bar code's current Symbology item. All items are built once, in the
 * constructor.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.BarCode.Design {

	/// <summary>
	/// Provides the context menu provider for bar code related components.
	/// </summary>
	internal class BarCodeContextMenuProvider : PrimarySelectionContextMenuProvider {

		private MenuAction selectSymbologyMenuAction;
		private MenuGroup changeSymbologyMenuGroup;

		/// <summary>
		/// Initializes a new instance of the <see cref="BarCodeContextMenuProvider"/> class.
		/// </summary>
		public BarCodeContextMenuProvider() {
			// Create select symbology menu action
			selectSymbologyMenuAction = new MenuAction("Select Symbology");
			selectSymbologyMenuAction.Execute += OnSelectSymbologyMenuActionExecute;

			// Attach update item status handler
			this.UpdateItemStatus += OnUpdateItemStatus;

			// Create change symbology menu group
			changeSymbologyMenuGroup = new MenuGroup("ChangeSymbology", "Change Symbology");
			changeSymbologyMenuGroup.HasDropDown = true;
			// The order of these calls sets the order of the drop-down entries. Adding a symbology
			// only needs another call here, because both handlers read the type from the entry's
			// Tag.
			AddChangeSymbologyMenuAction("QR Code", TypeIdentifiers.QrCodeSymbology);
			AddChangeSymbologyMenuAction("EAN-13", TypeIdentifiers.Ean13Symbology);
			AddChangeSymbologyMenuAction("EAN-8", TypeIdentifiers.Ean8Symbology);
			AddChangeSymbologyMenuAction("UPC-A", TypeIdentifiers.UpcASymbology);
			AddChangeSymbologyMenuAction("UPC-E", TypeIdentifiers.UpcESymbology);
			AddChangeSymbologyMenuAction("Code 39", TypeIdentifiers.Code39Symbology);
			AddChangeSymbologyMenuAction("Code 39 Extended", TypeIdentifiers.Code39ExtendedSymbology);
			AddChangeSymbologyMenuAction("Code 93", TypeIdentifiers.Code93Symbology);
			AddChangeSymbologyMenuAction("Code 93 Extended", TypeIdentifiers.Code93ExtendedSymbology);
			AddChangeSymbologyMenuAction("Code 128", TypeIdentifiers.Code128Symbology);
			AddChangeSymbologyMenuAction("Codabar", TypeIdentifiers.CodabarSymbology);
			AddChangeSymbologyMenuAction("Interleaved 2 of 5", TypeIdentifiers.Interleaved2of5Symbology);

			// Add the menu actions
			this.Items.Add(selectSymbologyMenuAction);
			this.Items.Add(changeSymbologyMenuGroup);
		}

		/// <summary>
		/// Each entry is a MenuActionExtended whose Tag holds a TypeIdentifier.
		/// OnChangeSymbologyMenuActionExecute and OnUpdateItemStatus both cast to exactly those
		/// types, so every group item must be created through this method.
		/// </summary>
		private void AddChangeSymbologyMenuAction(string displayName, TypeIdentifier symbologyType) {
			var menuAction = new MenuActionExtended(displayName);
			menuAction.Execute += OnChangeSymbologyMenuActionExecute;
			menuAction.Checkable = true;
			menuAction.Tag = symbologyType;

			// Add menu item
			changeSymbologyMenuGroup.Items.Add(menuAction);
		}

		private void OnChangeSymbologyMenuActionExecute(object sender, MenuActionEventArgs e) {
			// Obtain primary selection
			var selectedItem = e.Selection.PrimarySelection;

			// Obtain symbology to change to
			var symbologyType = (TypeIdentifier)((MenuActionExtended)sender).Tag;

			// Change the symbology
			BarCodeInteractionHelper.ChangeSymbology(e.Context, selectedItem, symbologyType);
		}

		private void OnSelectSymbologyMenuActionExecute(object sender, MenuActionEventArgs e) {
			// Obtain primary selection
			var selectedItem = e.Selection.PrimarySelection;

			// Select the symbology
			BarCodeInteractionHelper.SelectSymbology(e.Context, selectedItem);
		}

		/// <summary>
		/// When Symbology has no value, symbologyType stays null and is compared with every tag.
		/// Otherwise it is the current item's type: with a Code 39 symbology set, the entry tagged
		/// Code39Symbology is checked and every other entry is cleared.
		/// </summary>
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			var barCodeItem = e.Selection.PrimarySelection;
			TypeIdentifier symbologyType = null;
			{
				var symbologyValue = barCodeItem.Properties["Symbology"].Value;
				if (symbologyValue != null) symbologyType = symbologyValue.ItemType;
			}

			// Update items in menu
			foreach (MenuActionExtended subMenuAction in changeSymbologyMenuGroup.Items) {
				var subMenuSymbologyType = (TypeIdentifier)subMenuAction.Tag;
				// Every entry is assigned on each update, so a check left from an earlier
				// symbology is always cleared.
				subMenuAction.Checked = (symbologyType == subMenuSymbologyType);
			}
		}
	}
}
