using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Ribbon.Design {

	/// <summary>
	/// Represents the task pane for the Backstage.
	/// </summary>
	internal partial class BackstageTaskPane : TaskPane {
		private Microsoft.Windows.Design.EditingContext context;
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="context">The editing context.</param>
		/// <param name="controlItem">The control item.</param>
		public BackstageTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			this.InitializeComponent();

			itemListBox.ItemsSource = controlItem.Properties["Items"].Collection;
			if (itemListBox.Items.Count > 0) itemListBox.SelectedIndex = 0;
		}

		/// <summary>
		/// The control event handler.
		/// </summary>
		/// <param name="sender">The originator of the event.</param>
		/// <param name="e">An instance of RoutedEventArgs.</param>
		private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e) {
			Type type = (Type)((Hyperlink)sender).Tag;
			// The item is created here rather than from its type so that the same instance can be
			// handed to SetBackstageRecentDocumentManager below.
			ModelItem newItem = ModelFactory.CreateItem(context, type);
			RibbonInteractionHelper.InsertNewControl(context, controlItem, "Items", newItem, itemListBox.SelectedIndex + 1, false);
			// Only RecentDocumentMenu items get this call. It runs after the item has been
			// inserted into Items.
			if (type == typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu)) RibbonInteractionHelper.SetBackstageRecentDocumentManager(context, newItem);
			// Advances the selection to the new item so that the next insert follows it. The check
			// stops the index from running past the end of the list.
			if (itemListBox.SelectedIndex + 1 < itemListBox.Items.Count) itemListBox.SelectedIndex = itemListBox.SelectedIndex + 1;
		}
	}
}
