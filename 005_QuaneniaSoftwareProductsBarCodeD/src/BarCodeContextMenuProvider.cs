namespace QuaneniaSoftware.Products.BarCode.Design {
	using System;
	using System.Windows;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.BarCode;

	/// <summary>
	/// The context menu of a selected bar code (the older-API form of 021's provider): selects the bar code's symbology,
	/// or replaces it with a new symbology of another kind, checking the kind it has.
	/// </summary>
	internal class BarCodeContextMenuProvider : PrimarySelectionContextMenuProvider {

		private readonly MenuAction selectSymbologyMenuAction = new MenuAction("Select Symbology");
		private readonly MenuGroup changeSymbologyMenuGroup = new MenuGroup("ChangeSymbology", "Change Symbology");

		/// <summary>
		/// Initializes a new instance of the <see cref="BarCodeContextMenuProvider"/> class.
		/// </summary>
		public BarCodeContextMenuProvider() {
			this.selectSymbologyMenuAction.Execute += OnSelectSymbologyMenuActionExecute;
			this.UpdateItemStatus += this.OnUpdateItemStatus;

			this.changeSymbologyMenuGroup.HasDropDown = true;
			this.AddChangeSymbologyMenuAction("QR Code", typeof(QrCodeSymbology));
			this.AddChangeSymbologyMenuAction("EAN-13", typeof(Ean13Symbology));
			this.AddChangeSymbologyMenuAction("EAN-8", typeof(Ean8Symbology));
			this.AddChangeSymbologyMenuAction("UPC-A", typeof(UpcASymbology));
			this.AddChangeSymbologyMenuAction("UPC-E", typeof(UpcESymbology));
			this.AddChangeSymbologyMenuAction("Code 39", typeof(Code39Symbology));
			this.AddChangeSymbologyMenuAction("Code 39 Extended", typeof(Code39ExtendedSymbology));
			this.AddChangeSymbologyMenuAction("Code 93", typeof(Code93Symbology));
			this.AddChangeSymbologyMenuAction("Code 93 Extended", typeof(Code93ExtendedSymbology));
			this.AddChangeSymbologyMenuAction("Code 128", typeof(Code128Symbology));
			this.AddChangeSymbologyMenuAction("Codabar", typeof(CodabarSymbology));
			this.AddChangeSymbologyMenuAction("Interleaved 2 of 5", typeof(Interleaved2of5Symbology));

			this.Items.Add(this.selectSymbologyMenuAction);
			this.Items.Add(this.changeSymbologyMenuGroup);
		}

		private void AddChangeSymbologyMenuAction(string displayName, Type symbologyType) {
			MenuActionExtended menuAction = new MenuActionExtended(displayName);
			menuAction.Execute += OnChangeSymbologyMenuActionExecute;
			menuAction.Checkable = true;
			menuAction.Tag = symbologyType;
			this.changeSymbologyMenuGroup.Items.Add(menuAction);
		}

		private static void OnChangeSymbologyMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem symbologyItem = ModelFactory.CreateItem(e.Context, (Type)((MenuActionExtended)sender).Tag);
			if (symbologyItem != null) {
				e.Selection.PrimarySelection.Properties[BarCode.SymbologyProperty.Name].SetValue(symbologyItem);
				SelectionOperations.Select(e.Context, symbologyItem);
			}
		}

		private static void OnSelectSymbologyMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem symbologyItem = e.Selection.PrimarySelection.Properties[BarCode.SymbologyProperty.Name].Value;
			if (symbologyItem == null) {
				MessageBox.Show("No symbology is current set on the BarCode.");
				return;
			}
			SelectionOperations.Select(e.Context, symbologyItem);
		}

		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			ModelItem symbologyItem = e.Selection.PrimarySelection.Properties[BarCode.SymbologyProperty.Name].Value;
			Type symbologyType = (symbologyItem != null ? symbologyItem.ItemType : null);
			foreach (MenuActionExtended menuAction in this.changeSymbologyMenuGroup.Items)
				menuAction.Checked = (symbologyType == (Type)menuAction.Tag);
		}
	}
}
