/*
 * Shows editors for a ribbon button's properties in the designer and writes edits back to the
 * control's model item. The constructor stores that item, builds the pane and hands the editing
 * context to the two image pickers. It also replaces three tooltips when the control's view is a
 * check box or radio button. Binding of every editor is left to OnLoaded, which reads the stored
 * item by each dependency property's name.
 */
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Ribbon.Design {
	/// <summary>
	/// Represents the task pane for a ribbon ButtonBase.
	/// </summary>
	internal partial class ButtonBaseTaskPane : TaskPane {
		/// <summary>
		/// Kept because OnLoaded, which runs after construction, binds every editor against this
		/// item.
		/// </summary>
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="context">The editing context.</param>
		/// <param name="controlItem">The control item.</param>
		public ButtonBaseTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.controlItem = controlItem;

			// Must precede the lines below, which touch named elements of the pane that this call
			// creates.
			this.InitializeComponent();

			// The view is fetched once per test; for any other button type the three tooltips stay
			// as they are.
			if ((ModelHelper.GetView(controlItem) is QuaneniaSoftware.Windows.Controls.Ribbon.Controls.CheckBox) || (ModelHelper.GetView(controlItem) is QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RadioButton)) {
				labelTaskPaneInfo.ToolTip = "The label to display for the control.";
				imageSourceLargeTaskPaneInfo.ToolTip = "The large image is displayed when the control is used in a large item menu (like the application menu) and should generally be a 32x32 image.";
				imageSourceSmallTaskPaneInfo.ToolTip = "The small image is displayed when the control is used in a menu and should generally be a 16x16 image.";
			}

			// The context is not stored in a field, so the pickers can only receive it here.
			imageSourceLargePicker.Context = context;
			imageSourceSmallPicker.Context = context;
		}

		/// <summary>
		/// Called when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {
			this.BindTextBox(labelTextBox, controlItem.Properties[ControlBase.LabelProperty.Name]);
			// Unlike the other text boxes, the two image boxes pass an extra pack URI to
			// BindTextBox.
			this.BindTextBox(imageSourceLargeTextBox, controlItem.Properties[ControlBase.ImageSourceLargeProperty.Name], "pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault32.png");
			this.BindTextBox(imageSourceSmallTextBox, controlItem.Properties[ControlBase.ImageSourceSmallProperty.Name], "pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault16.png");
			this.BindTextBox(menuItemDescriptionTextBox, controlItem.Properties[ButtonBase.MenuItemDescriptionProperty.Name]);
			this.BindCheckBox(isCheckedCheckBox, controlItem.Properties[ButtonBase.IsCheckedProperty.Name]);
			this.BindTextBox(idTextBox, controlItem.Properties[ControlBase.IdProperty.Name]);
			this.BindCheckBox(staysOpenOnClickCheckBox, controlItem.Properties[ButtonBase.StaysOpenOnClickProperty.Name]);
			this.BindTextBox(keyTipAccessTextTextBox, controlItem.Properties[ControlBase.KeyTipAccessTextProperty.Name]);
			this.BindTextBox(screenTipHeaderTextBox, controlItem.Properties[ControlBase.ScreenTipHeaderProperty.Name]);
			this.BindTextBox(screenTipDescriptionTextBox, controlItem.Properties[ControlBase.ScreenTipDescriptionProperty.Name]);
			this.BindTextBox(screenTipHelpUriTextBox, controlItem.Properties[ControlBase.ScreenTipHelpUriProperty.Name]);
		}
	}
}
