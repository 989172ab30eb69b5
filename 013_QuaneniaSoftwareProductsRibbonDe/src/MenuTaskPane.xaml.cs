namespace QuaneniaSoftware.Products.Ribbon.Design {

	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents a task pane that can edit menu properties.
	/// </summary>
	partial class MenuTaskPane : TaskPane {

		/// <summary>
		/// Used when inserting child controls after the selected item. With no selection,
		/// SelectedIndex is -1, so the new control goes in at index 0.
		/// </summary>
		private Microsoft.Windows.Design.EditingContext context = null;

		private ModelItem controlItem = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuTaskPane" /> class.
		/// </summary>
		/// <param name="context">The <see cref="Microsoft.Windows.Design.EditingContext" />.</param>
		/// <param name="controlItem">The <see cref="ModelItem" /> for the related control.</param>
		public MenuTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			
			this.context = context;
			this.controlItem = controlItem;

			// InitializeComponent creates itemListBox, so it must run before the item list is
			// bound below.
			InitializeComponent();
			
			// Bind the item list box
			itemListBox.ItemsSource = controlItem.Properties["Items"].Collection;
			
			// Select the first item, if an item exists
			if (itemListBox.Items.Count > 0)
				itemListBox.SelectedIndex = 0;
		
		}

        /// <summary>
        /// Occurs when an "Add" hyperlink has been clicked.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event's data.</param>
        private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e) {

			// Get tag, which contains the Type
			Type type = (Type)((Hyperlink)sender).Tag;

			// Insert a new control
			RibbonInteractionHelper.InsertNewControl(this.context, this.controlItem, "Items", type, itemListBox.SelectedIndex + 1, false);

			// Select the item, if possible
			if (itemListBox.SelectedIndex + 1 < itemListBox.Items.Count)
				itemListBox.SelectedIndex = itemListBox.SelectedIndex + 1;

		}

	}

}
