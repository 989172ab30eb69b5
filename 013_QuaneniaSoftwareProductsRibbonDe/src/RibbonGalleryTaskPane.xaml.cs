namespace QuaneniaSoftware.Products.Ribbon.Design {
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using Microsoft.Windows.Design.Model;
    using System.Windows;

	/// <summary>
	/// Represents a task pane that can edit ribbon gallery properties.
	/// </summary>
	partial class RibbonGalleryTaskPane : TaskPane {

		/// <summary>
		/// Only the control item is stored. The editing context is only handed to the image picker.
		/// </summary>
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGalleryTaskPane" /> class.
		/// </summary>
		/// <param name="context">The <see cref="Microsoft.Windows.Design.EditingContext" />.</param>
		/// <param name="controlItem">The <see cref="ModelItem" /> for the related control.</param>
		public RibbonGalleryTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
		
			this.controlItem = controlItem;

			// InitializeComponent creates imageSourceLargePicker, so it must run before the
			// picker's Context is set.
			InitializeComponent();

			// Set the context for the image source picker
			imageSourceLargePicker.Context = context;

		}

		/// <summary>
		/// Raises the loaded event.
		/// </summary>
		/// <remarks>
		/// Implements binding logic after controls have been initialized to their defaults.
		/// </remarks>
		protected override void OnLoaded() {

			base.BindTextBox(labelTextBox, controlItem.Properties[RibbonGallery.LabelProperty.Name]);
            // The third argument is a pack URI to an image in the QuaneniaSoftware.Ribbon.Wpf
            // assembly. This is the only binding in this pane that is given one.
            base.BindTextBox(imageSourceLargeTextBox, controlItem.Properties[RibbonGallery.ImageSourceLargeProperty.Name], "pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault32.png");
			base.BindCheckBox(isPreviewEnabledCheckBox, controlItem.Properties[RibbonGallery.IsPreviewEnabledProperty.Name]);
			base.BindCheckBox(isSelectionHighlightVisibleCheckBox, controlItem.Properties[RibbonGallery.IsSelectionHighlightVisibleProperty.Name]);
			base.BindSelector(variantBehaviorComboBox, controlItem.Properties[RibbonGallery.VariantBehaviorProperty.Name]);
			// Column counts are edited through BindTextBox, the same way as the string properties.
			base.BindTextBox(mediumVariantColumnCountTextBox, controlItem.Properties[RibbonGallery.MediumVariantColumnCountProperty.Name]);
			base.BindTextBox(largeVariantColumnCountTextBox, controlItem.Properties[RibbonGallery.LargeVariantColumnCountProperty.Name]);
			// Popup resize mode and variant behavior use combo boxes, so they are bound with
			// BindSelector rather than BindTextBox.
			base.BindSelector(popupResizeModeComboBox, controlItem.Properties[RibbonGallery.PopupResizeModeProperty.Name]);
			// The id, key tip and screen tip editors are bound in the same way, by each
			// RibbonGallery dependency property's Name.
			base.BindTextBox(idTextBox, controlItem.Properties[RibbonGallery.IdProperty.Name]);
			base.BindTextBox(keyTipAccessTextTextBox, controlItem.Properties[RibbonGallery.KeyTipAccessTextProperty.Name]);
			base.BindTextBox(screenTipHeaderTextBox, controlItem.Properties[RibbonGallery.ScreenTipHeaderProperty.Name]);
			base.BindTextBox(screenTipDescriptionTextBox, controlItem.Properties[RibbonGallery.ScreenTipDescriptionProperty.Name]);
			base.BindTextBox(screenTipHelpUriTextBox, controlItem.Properties[RibbonGallery.ScreenTipHelpUriProperty.Name]);
		
		}

	}

}
