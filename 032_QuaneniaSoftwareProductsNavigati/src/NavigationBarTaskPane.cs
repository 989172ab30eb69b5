using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Products;
using QuaneniaSoftware.Products.Windows.Design;
using Microsoft.Windows.Design.Model;
using WpfControls = System.Windows.Controls;

namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// A task pane for a <see cref="QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar"/>.
	/// </summary>
	internal partial class NavigationBarTaskPane : TaskPane {
		#region Private Members

		private Microsoft.Windows.Design.EditingContext context;
		private ModelItem controlItem;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="NavigationBarTaskPane"/> class.
		/// </summary>
		/// <param name="context">The editing context of the control.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> that is the control to edit.</param>
		public NavigationBarTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// itemListBox exists only after InitializeComponent, so the binding below has to
			// follow it.
			this.InitializeComponent();

			// Binding to the live Items collection lets the ItemMoved and selection handlers work
			// on the same ModelItem instances that the designer holds.
			this.itemListBox.ItemsSource = controlItem.Properties["Items"].Collection;

			// Only preselect when there is something to select. An empty collection keeps
			// SelectedIndex at -1, so a new pane is inserted first.
			if (this.itemListBox.Items.Count > 0)
				this.itemListBox.SelectedIndex = 0;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Called when the add child control link is clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> containing event data.</param>
		private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e) {
			// Inserts a new NavigationPane one slot after the selected pane. For example, with 0
			// selected it goes in at 1. With no selection it goes in at 0.
			NavigationInteractionHelper.InsertNewControl(this.context, this.controlItem, "Items", typeof(QuaneniaSoftware.Windows.Controls.Navigation.NavigationPane), this.itemListBox.SelectedIndex + 1, true);
		}

		/// <summary>
		/// Called when an item has been moved.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> containing event data.</param>
		private void OnItemMoved(object sender, RoutedEventArgs e) {
			// SelectedItem is null when nothing is selected, and the cast then yields null rather
			// than throwing, so SelectItem can receive null.
			ModelItem selectedItem = (ModelItem)this.itemListBox.SelectedItem;
			NavigationInteractionHelper.SelectItem(this.context, this.controlItem, selectedItem, false);
		}

		/// <summary>
		/// Called when an item selection has changed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="SelectionChangedEventArgs"/> containing event data.</param>
		private void OnItemSelectionChanged(object sender, SelectionChangedEventArgs e) {
			// No actual work here
		}

		#endregion

		#region OnLoaded

		/// <summary>
		/// Called when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {

			// Property names come from the NavigationBar dependency property fields, so a renamed
			// property breaks the build rather than silently breaking the binding.
			this.BindTextBox(this.titleTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar.TitleProperty.Name]);
			this.BindTextBox(this.maxLargePaneCountTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar.MaxLargePaneCountProperty.Name]);
			this.BindCheckBox(this.arePanesVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar.ArePanesVisibleProperty.Name]);
			this.BindCheckBox(this.isCustomizationEnabledCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar.IsCustomizationEnabledProperty.Name]);
			this.BindCheckBox(this.isMinimizableCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar.IsMinimizableProperty.Name]);
			this.BindCheckBox(this.isMinimizedCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar.IsMinimizedProperty.Name]);
			this.BindCheckBox(this.minimizesLeftCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar.MinimizesLeftProperty.Name]);
			this.BindSelector(this.popupResizeModeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.NavigationBar.PopupResizeModeProperty.Name]);

		}

		#endregion

	}

}
