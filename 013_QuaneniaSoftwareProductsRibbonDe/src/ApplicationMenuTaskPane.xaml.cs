using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Ribbon.Design {

	/// <summary>
	/// Represents the task pane for the ApplicationMenu.
	/// </summary>
	internal partial class ApplicationMenuTaskPane : TaskPane {
		private Microsoft.Windows.Design.EditingContext context;
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="context">The editing context.</param>
		/// <param name="controlItem">The control item.</param>
		public ApplicationMenuTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// InitializeComponent creates itemListBox and addRecentDocumentMenuHyperlink, so it
			// must run before either is touched below.
			this.InitializeComponent();

			itemListBox.ItemsSource = controlItem.Properties["Items"].Collection;
			// Selecting the first item makes new items go in after it. With an empty list the
			// index stays -1, so the first insert lands at index 0.
			if (itemListBox.Items.Count > 0) itemListBox.SelectedIndex = 0;
			this.UpdateButtons();
		}

		/// <summary>
		/// The control event handler.
		/// </summary>
		/// <param name="sender">The originator of the event.</param>
		/// <param name="e">An instance of RoutedEventArgs.</param>
		private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e) {
			Type type = (Type)((Hyperlink)sender).Tag;
			// Inserts just after the selection, or at index 0 when nothing is selected (-1 + 1).
			RibbonInteractionHelper.InsertNewControl(context, controlItem, "Items", type, itemListBox.SelectedIndex + 1, false);
			// Moves the selection onto the new item so repeated clicks keep adding in order. The
			// bound check skips this if the insert did not grow the list.
			if (itemListBox.SelectedIndex + 1 < itemListBox.Items.Count) itemListBox.SelectedIndex = itemListBox.SelectedIndex + 1;
		}

		/// <summary>
		/// The control event handler.
		/// </summary>
		/// <param name="sender">The originator of the event.</param>
		/// <param name="e">An instance of RoutedEventArgs.</param>
		private void OnAddFooterButtonHyperlinkClick(object sender, RoutedEventArgs e) {
			Type type = (Type)((Hyperlink)sender).Tag;
			// Footer buttons are not shown in itemListBox, so the selection is left unchanged.
			RibbonInteractionHelper.InsertNewControl(context, controlItem, "FooterButtons", type, -1, false);
		}

		/// <summary>
		/// The control event handler.
		/// </summary>
		/// <param name="sender">The originator of the event.</param>
		/// <param name="e">An instance of RoutedEventArgs.</param>
		private void OnAddRecentDocumentMenuHyperlinkClick(object sender, RoutedEventArgs e) {
			RibbonInteractionHelper.InsertNewControl(context, controlItem, "AdditionalContent", typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu), -1, false);
			// Re-evaluated after the insert so the link turns off once a RecentDocumentMenu is
			// present.
			this.UpdateButtons();
		}

		/// <summary>
		/// Updates the buttons.
		/// </summary>
		private void UpdateButtons() {
			object view = ModelHelper.GetValue(controlItem.Properties["AdditionalContent"]);
			// Enabled when AdditionalContent is empty or holds something that is not a
			// RecentDocumentMenu or a subclass of it.
			addRecentDocumentMenuHyperlink.IsEnabled = ((view == null) || (!typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu).IsAssignableFrom(view.GetType())));
		}
	}
}
