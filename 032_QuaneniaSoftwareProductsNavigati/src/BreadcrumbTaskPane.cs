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
	/// A task pane for a <see cref="QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb"/>.
	/// </summary>
	internal partial class BreadcrumbTaskPane : TaskPane {
		#region Private Members

		private Microsoft.Windows.Design.EditingContext context;
		private ModelItem controlItem;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="BreadcrumbTaskPane"/> class.
		/// </summary>
		/// <param name="context">The editing context of the control.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> that is the control to edit.</param>
		public BreadcrumbTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// The list box fields are created by InitializeComponent, so it must run before the
			// list box is used below.
			this.InitializeComponent();

			// The list shows the live ActionButtons model collection, so buttons added or
			// reordered through the model show here without rebinding.
			this.actionButtonListBox.ItemsSource = controlItem.Properties["ActionButtons"].Collection;

			// Preselect the first button only when one exists. An empty collection leaves
			// SelectedIndex at -1.
			if (this.actionButtonListBox.Items.Count > 0)
				this.actionButtonListBox.SelectedIndex = 0;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Called when the add action button link is clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> containing event data.</param>
		private void OnAddActionButtonHyperlinkClick(object sender, RoutedEventArgs e) {
			// Inserts a new PopupButton just after the selected button. For example, with index 2
			// selected it goes in at 3. With no selection, -1 + 1 gives 0, so it goes first.
			NavigationInteractionHelper.InsertNewControl(this.context, this.controlItem, "ActionButtons", typeof(QuaneniaSoftware.Windows.Controls.PopupButton), this.actionButtonListBox.SelectedIndex + 1, true);
		}

		/// <summary>
		/// Called when the add root item link is clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> containing event data.</param>
		private void OnAddRootItemHyperlinkClick(object sender, RoutedEventArgs e) {
			// No list box tracks the root item, so no selection-based position applies and -1 is
			// passed instead.
			NavigationInteractionHelper.InsertNewControl(this.context, this.controlItem, "RootItem", typeof(QuaneniaSoftware.Windows.Controls.Navigation.BreadcrumbItem), -1, false);
		}

		#endregion

		#region OnLoaded

		/// <summary>
		/// Called when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {

			// Property names are read from the Breadcrumb dependency property fields rather than
			// typed as strings, so a renamed property fails to compile instead of binding to
			// nothing.
			this.BindTextBox(this.autoMinimizeItemCountTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.AutoMinimizeItemCountProperty.Name]);
			this.BindTextBox(this.maxTailItemCountTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.MaxTailItemCountProperty.Name]);
			this.BindCheckBox(this.isEditableCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.IsEditableProperty.Name]);
			this.BindCheckBox(this.comboBoxIsReadyOnlyCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.ComboBoxIsReadOnlyProperty.Name]);
			this.BindCheckBox(this.comboBoxStaysOpenOnEditCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.ComboBoxStaysOpenOnEditProperty.Name]);
			this.BindCheckBox(this.progressBarIsVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.IsProgressBarVisibleProperty.Name]);
			this.BindCheckBox(this.progressBarIsIndeterminateCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.ProgressBarIsIndeterminateProperty.Name]);
			this.BindCheckBox(this.progressBarIsAnimationEnabledCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.ProgressBarIsAnimationEnabledProperty.Name]);
			this.BindSelector(this.progressBarStateComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.ProgressBarStateProperty.Name]);
			this.BindTextBox(this.progressBarMinimumTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.ProgressBarMinimumProperty.Name]);
			this.BindTextBox(this.progressBarMaximumTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.Breadcrumb.ProgressBarMaximumProperty.Name]);

		}

		#endregion

	}

}
