namespace QuaneniaSoftware.Products.Ribbon.Design {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using System.Windows.Input;
	using System.Windows.Markup;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.PropertyEditing;

	/// <summary>
	/// Provides a task pane for editing a contextual tab group.
	/// </summary>
	internal partial class ContextualTabGroupTaskPane : TaskPane {

		private EditingContext context;
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextualTabGroupTaskPane"/> class.
		/// </summary>
		/// <param name="controlItem">The <see cref="ModelItem"/> for the associated <see cref="ContextualTabGroup"/> control.</param>
		/// <param name="context">The <see cref="EditingContext"/>.</param>
		public ContextualTabGroupTaskPane(EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			this.InitializeComponent();
			this.itemListBox.ItemsSource = (ModelItemCollection)controlItem.Properties["Items"].Collection;
			// Selecting the first item makes the next insertion land after it rather than at the
			// front.
			if (this.itemListBox.Items.Count > 0) this.itemListBox.SelectedIndex = 0;

			// SelectColor commands raised inside the pane are handled here and write the group's
			// Color property.
			this.CommandBindings.Add(new CommandBinding(DesignerInteractionCommands.SelectColor, this.OnSelectColorExecute));
		}

		private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e) {
			Type controlType = (Type)((Hyperlink)sender).Tag;
			// Inserts the new tab after the selected item, or at index 0 when nothing is selected.
			// Tab is the only type the XAML offers.
			RibbonInteractionHelper.InsertNewControl(this.context, this.controlItem, "Items", controlType, this.itemListBox.SelectedIndex + 1, true);
		}

		private void OnSelectColorExecute(object sender, ExecutedRoutedEventArgs e) {
			// The command parameter is written to Color unchanged, with no conversion or null
			// check here.
			this.controlItem.Properties[ContextualTabGroup.ColorProperty.Name].SetValue(e.Parameter);
		}

		/// <summary>
		/// When overridden in a derived class, initializes values in the task pane that require the <see cref="TaskPane.TargetView"/> to have been previously assigned or loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Bind primary controls
			this.BindCheckBox(this.isActiveCheckBox, this.controlItem.Properties[ContextualTabGroup.IsActiveProperty.Name]);
			this.BindTextBox(this.labelTextBox, this.controlItem.Properties[ContextualTabGroup.LabelProperty.Name]);
		}
	}
}
