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
	/// A task pane for a <see cref="QuaneniaSoftware.Windows.Controls.Navigation.ExplorerBar"/>.
	/// </summary>
	internal partial class ExplorerBarTaskPane : TaskPane {
		#region Private Members

		private Microsoft.Windows.Design.EditingContext context;
		private ModelItem controlItem;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ExplorerBarTaskPane"/> class.
		/// </summary>
		/// <param name="context">The editing context of the control.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> that is the control to edit.</param>
		public ExplorerBarTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// InitializeComponent creates itemListBox, so it has to run before the list box is
			// touched.
			this.InitializeComponent();

			// The list box shows the live Items model collection, so reordering and additions stay
			// in step with the control.
			this.itemListBox.ItemsSource = controlItem.Properties["Items"].Collection;

			// Selecting the first item only when the list is non-empty avoids an out-of-range
			// index.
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
			// The new AnimatedExpander lands right after the selected item. With no selection
			// (index -1) it lands at position 0.
			NavigationInteractionHelper.InsertNewControl(this.context, this.controlItem, "Items", typeof(QuaneniaSoftware.Windows.Controls.AnimatedExpander), this.itemListBox.SelectedIndex + 1, true);
		}

		#endregion

		#region OnLoaded

		/// <summary>
		/// Called when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {

			this.BindCheckBox(this.canExpandMultipleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Navigation.ExpanderBar.CanExpandMultipleProperty.Name]);

		}

		#endregion

	}

}
