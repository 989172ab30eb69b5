/*
 * A design-time task pane that edits a NavigationPane through its model item instead of through
 * the control itself. The constructor keeps the model item, builds the XAML-defined controls and
 * gives the editing context to both image pickers. OnLoaded binds each editor to the model
 * property named after the matching dependency property, so the model item has to be set before
 * loading.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Navigation;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// Interaction logic for NavigationPaneTaskPane.xaml.
	/// </summary>
	internal partial class NavigationPaneTaskPane : TaskPane {

		private ModelItem controlItem;

		public NavigationPaneTaskPane(EditingContext context, ModelItem controlItem) {
			this.controlItem = controlItem;

			this.InitializeComponent();

			// These assignments come after InitializeComponent, because the picker fields are only
			// created by that call.
			imageSourceLargePicker.Context = context;
			imageSourceSmallPicker.Context = context;
		}

		protected override void OnLoaded() {
			base.BindTextBox(titleTextBox, controlItem.Properties[NavigationPane.TitleProperty.Name]);
			base.BindTextBox(imageSourceLargeTextBox, controlItem.Properties[NavigationPane.ImageSourceLargeProperty.Name]);
			base.BindTextBox(imageSourceSmallTextBox, controlItem.Properties[NavigationPane.ImageSourceSmallProperty.Name]);
			base.BindSelector(visibilityComboBox, controlItem.Properties[UIElement.VisibilityProperty.Name]);
			base.BindSelector(defaultVisibilityComboBox, controlItem.Properties[NavigationPane.DefaultVisibilityProperty.Name]);
			base.BindTextBox(defaultSortOrderTextBox, controlItem.Properties[NavigationPane.DefaultSortOrderProperty.Name]);
		}
	}
}
