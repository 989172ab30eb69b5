namespace QuaneniaSoftware.Products.Ribbon.Design {

	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents a task pane that can edit group properties.
	/// </summary>
	partial class GroupTaskPane : TaskPane {

		/// <summary>
		/// Kept for the "Add" hyperlinks, which pass it to RibbonInteractionHelper.InsertNewControl
		/// when inserting a child control.
		/// </summary>
		private Microsoft.Windows.Design.EditingContext context = null;

		private ModelItem controlItem = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupTaskPane" /> class.
		/// </summary>
		/// <param name="context">The <see cref="Microsoft.Windows.Design.EditingContext" />.</param>
		/// <param name="controlItem">The <see cref="ModelItem" /> for the related control.</param>
		public GroupTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			
			this.context = context;
			this.controlItem = controlItem;

			// InitializeComponent creates itemListBox and imageSourceSmallPicker, so it must run
			// before the lines below use them.
			InitializeComponent();
			
			// Bind the item list box
			itemListBox.ItemsSource = controlItem.Properties["Items"].Collection;
			
			// Select the first item, if an item exists
			if (itemListBox.Items.Count > 0)
				itemListBox.SelectedIndex = 0;

			// Set the context for the image source picker
			imageSourceSmallPicker.Context = context;
		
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
			RibbonInteractionHelper.InsertNewControl(this.context, this.controlItem, "Items", type, itemListBox.SelectedIndex + 1, true);

		}

		/// <summary>
		/// Raises the loaded event.
		/// </summary>
		/// <remarks>
		/// Implements binding logic after controls have been initialized to their defaults.
		/// </remarks>
		protected override void OnLoaded() {

			// Each editor finds its group property by the dependency property's Name. If a
			// property in Group is renamed, the lookup here follows it.
			base.BindCheckBox(isCollapsibleCheckBox, controlItem.Properties[Group.IsCollapsibleProperty.Name]);
			base.BindTextBox(labelTextBox, controlItem.Properties[Group.LabelProperty.Name]);
			base.BindTextBox(imageSourceSmallTextBox, controlItem.Properties[Group.ImageSourceSmallProperty.Name]);
			// The collapsed key tip editor writes the group's KeyTipAccessText. The dialog
			// launcher key tip is a separate property below.
			base.BindTextBox(collapsedKeyTipAccessTextTextBox, controlItem.Properties[Group.KeyTipAccessTextProperty.Name]);
			base.BindTextBox(dialogLauncherKeyTipAccessTextTextBox, controlItem.Properties[Group.DialogLauncherKeyTipAccessTextProperty.Name]);

		}

	}

}
