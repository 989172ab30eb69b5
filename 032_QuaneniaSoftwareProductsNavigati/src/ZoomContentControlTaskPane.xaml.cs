/*
 * A design-time task pane for a ZoomContentControl model item. The constructor keeps the editing
 * context and the model item, which every handler reuses, and shows the item's HorizontalItems
 * collection in a list box. Each add hyperlink inserts a new control of its own type into that
 * collection just after the selected entry and styles it through a dynamic resource. OnLoaded
 * binds text boxes and check boxes to the zoom, scroll and visibility properties.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

using QuaneniaSoftware.Products.Shared.Design;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Navigation;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// Interaction logic for ZoomContentControlTaskPane.xaml.
	/// </summary>
	internal partial class ZoomContentControlTaskPane : TaskPane {

		private EditingContext context;
		private ModelItem controlItem;

		public ZoomContentControlTaskPane(EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// InitializeComponent has to run first, because it creates horizontalItemsListBox and
			// the other named controls used below.
			this.InitializeComponent();

			// Data bind the ListBox
			horizontalItemsListBox.ItemsSource = controlItem.Properties["HorizontalItems"].Collection;
			// With the first entry selected, a later add inserts at index 1, after it. With an
			// empty collection nothing is selected, SelectedIndex stays -1, and the first add
			// inserts at 0.
			if (horizontalItemsListBox.Items.Count > 0)
				horizontalItemsListBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Inserts a Button one place after the current selection: SelectedIndex 2 gives index 3,
		/// and no selection (-1) gives index 0. The callback styles the ModelItem it receives with
		/// a DynamicResourceExtension, so the style key is looked up as a resource at run time
		/// instead of being stored as a fixed Style.
		/// </summary>
		private void OnAddHorizontalButtonHyperlinkClick(object sender, RoutedEventArgs e) {
			NavigationInteractionHelper.InsertNewControl(context, controlItem, "HorizontalItems", typeof(Button), horizontalItemsListBox.SelectedIndex + 1, true,
				delegate(ModelItem modelItem) {
					modelItem.Properties[FrameworkElement.StyleProperty.Name].SetValue(new DynamicResourceExtension(ZoomContentControl.ButtonBaseStyleKey));
				}
			);
		}
		/// <summary>
		/// Uses the same insertion rule and button style as the Button handler, for a RadioButton.
		/// </summary>
		private void OnAddHorizontalRadioButtonHyperlinkClick(object sender, RoutedEventArgs e) {
			NavigationInteractionHelper.InsertNewControl(context, controlItem, "HorizontalItems", typeof(RadioButton), horizontalItemsListBox.SelectedIndex + 1, true,
				delegate(ModelItem modelItem) {
					modelItem.Properties[FrameworkElement.StyleProperty.Name].SetValue(new DynamicResourceExtension(ZoomContentControl.ButtonBaseStyleKey));
				}
			);
		}
		/// <summary>
		/// Same pattern for a RepeatButton, which is named by its full Primitives namespace because
		/// that namespace is not imported.
		/// </summary>
		private void OnAddHorizontalRepeatButtonHyperlinkClick(object sender, RoutedEventArgs e) {
			NavigationInteractionHelper.InsertNewControl(context, controlItem, "HorizontalItems", typeof(System.Windows.Controls.Primitives.RepeatButton), horizontalItemsListBox.SelectedIndex + 1, true,
				delegate(ModelItem modelItem) {
					modelItem.Properties[FrameworkElement.StyleProperty.Name].SetValue(new DynamicResourceExtension(ZoomContentControl.ButtonBaseStyleKey));
				}
			);
		}
		/// <summary>
		/// Same pattern for a ToggleButton.
		/// </summary>
		private void OnAddHorizontalToggleButtonHyperlinkClick(object sender, RoutedEventArgs e) {
			NavigationInteractionHelper.InsertNewControl(context, controlItem, "HorizontalItems", typeof(System.Windows.Controls.Primitives.ToggleButton), horizontalItemsListBox.SelectedIndex + 1, true,
				delegate(ModelItem modelItem) {
					modelItem.Properties[FrameworkElement.StyleProperty.Name].SetValue(new DynamicResourceExtension(ZoomContentControl.ButtonBaseStyleKey));
				}
			);
		}
		/// <summary>
		/// Separators follow the same insertion rule but take the vertical separator style instead
		/// of the shared button style.
		/// </summary>
		private void OnAddHorizontalSeparatorHyperlinkClick(object sender, RoutedEventArgs e) {
			NavigationInteractionHelper.InsertNewControl(context, controlItem, "HorizontalItems", typeof(Separator), horizontalItemsListBox.SelectedIndex + 1, true,
				delegate(ModelItem modelItem) {
					modelItem.Properties[FrameworkElement.StyleProperty.Name].SetValue(new DynamicResourceExtension(ZoomContentControl.VerticalSeparatorStyleKey));
				}
			);
		}

		/// <summary>
		/// Text boxes for the zoom range, the zoom step and the line and page scroll steps. Each
		/// model property is found by the Name string of its dependency property.
		/// </summary>
		protected override void OnLoaded() {
			base.BindTextBox(maxZoomLevelTextBox, controlItem.Properties[ZoomContentControl.MaxZoomLevelProperty.Name]);
			base.BindTextBox(minZoomLevelTextBox, controlItem.Properties[ZoomContentControl.MinZoomLevelProperty.Name]);
			base.BindTextBox(zoomStepTextBox, controlItem.Properties[ZoomContentControl.ZoomStepProperty.Name]);
			base.BindTextBox(horizontalScrollLineStepTextBox, controlItem.Properties[ZoomContentControl.HorizontalScrollLineStepProperty.Name]);
			base.BindTextBox(horizontalScrollPageStepTextBox, controlItem.Properties[ZoomContentControl.HorizontalScrollPageStepProperty.Name]);
			base.BindTextBox(verticalScrollLineStepTextBox, controlItem.Properties[ZoomContentControl.VerticalScrollLineStepProperty.Name]);
			base.BindTextBox(verticalScrollPageStepTextBox, controlItem.Properties[ZoomContentControl.VerticalScrollPageStepProperty.Name]);

			// Check boxes for the boolean flags: virtual space, and the visibility and minimized
			// state of the view control pane and its parts.
			base.BindCheckBox(isVirtualSpaceEnabledCheckBox, controlItem.Properties[ZoomContentControl.IsVirtualSpaceEnabledProperty.Name]);
			base.BindCheckBox(isViewControlPaneVisibleCheckBox, controlItem.Properties[ZoomContentControl.IsViewControlPaneVisibleProperty.Name]);
			base.BindCheckBox(isViewControlPaneMinimizableCheckBox, controlItem.Properties[ZoomContentControl.IsViewControlPaneMinimizableProperty.Name]);
			base.BindCheckBox(isViewControlPaneMinimizedCheckBox, controlItem.Properties[ZoomContentControl.IsViewControlPaneMinimizedProperty.Name]);
			base.BindCheckBox(isPanPadVisibleCheckBox, controlItem.Properties[ZoomContentControl.IsPanPadVisibleProperty.Name]);
			base.BindCheckBox(isZoomToFitButtonVisibleCheckBox, controlItem.Properties[ZoomContentControl.IsZoomToFitButtonVisibleProperty.Name]);
			base.BindCheckBox(isResetViewButtonVisibleCheckBox, controlItem.Properties[ZoomContentControl.IsResetViewButtonVisibleProperty.Name]);
			base.BindCheckBox(areZoomButtonsVisibleCheckBox, controlItem.Properties[ZoomContentControl.AreZoomButtonsVisibleProperty.Name]);
			base.BindCheckBox(isZoomSliderVisibleCheckBox, controlItem.Properties[ZoomContentControl.IsZoomSliderVisibleProperty.Name]);
			base.BindCheckBox(isZoomLabelVisibleCheckBox, controlItem.Properties[ZoomContentControl.IsZoomLabelVisibleProperty.Name]);
		}

	}
}
