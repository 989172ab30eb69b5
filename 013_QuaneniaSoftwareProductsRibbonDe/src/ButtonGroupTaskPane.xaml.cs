namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using System.Windows.Markup;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.PropertyEditing;

	/// <summary>
	/// Provides a task pane for editing a button group.
	/// </summary>
	internal partial class ButtonGroupTaskPane : TaskPane {

		private EditingContext context;
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="ButtonGroupTaskPane"/> class.
		/// </summary>
		/// <param name="controlItem">The <see cref="ModelItem"/> for the associated <see cref="ButtonGroup"/> control.</param>
		/// <param name="context">The <see cref="EditingContext"/>.</param>
		public ButtonGroupTaskPane(EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			this.InitializeComponent();
			this.itemListBox.ItemsSource = (ModelItemCollection)controlItem.Properties["Items"].Collection;
			// An empty collection leaves the selection at -1.
			if (this.itemListBox.Items.Count > 0) this.itemListBox.SelectedIndex = 0;
		}

		private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e) {
			// Tag holds the control Type set with x:Type in the XAML; a hyperlink without a Type
			// tag would make this cast throw.
			Type controlType = (Type)((Hyperlink)sender).Tag;
			// Inserts the new control just after the selected item. With no selection
			// SelectedIndex is -1, so the control goes to index 0.
			RibbonInteractionHelper.InsertNewControl(this.context, this.controlItem, "Items", controlType, this.itemListBox.SelectedIndex + 1, true);
		}

		/// <summary>
		/// When overridden in a derived class, initializes values in the task pane that require the <see cref="TaskPane.TargetView"/> to have been previously assigned or loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Bind primary controls
			this.BindCheckBox(this.hasBorderCheckBox, this.controlItem.Properties[ButtonGroup.HasBorderProperty.Name]);
		}
	}
}
