using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Ribbon.Design {
	/// <summary>
	/// Represents the task pane for the BackstageTab.
	/// </summary>
	internal partial class BackstageTabTaskPane : TaskPane {
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="controlItem">The control item.</param>
		public BackstageTabTaskPane(ModelItem controlItem) {
			this.controlItem = controlItem;
			this.InitializeComponent();
		}

		/// <summary>
		/// Called when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Property names come from the control's dependency property identifiers, so a rename
			// there carries over here.
			this.BindTextBox(headerTextBox, controlItem.Properties[HeaderedContentControl.HeaderProperty.Name]);
			this.BindTextBox(keyTipAccessTextTextBox, controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Controls.BackstageTab.KeyTipAccessTextProperty.Name]);
		}
	}
}
