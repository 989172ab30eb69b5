/*
 * A design-time task pane that shows a SyntaxEditor's settings and edits them through the
 * designer's model item for that control. The constructor keeps the editing context and model
 * item, listens for property changes on the item, and builds the XAML controls. When the pane
 * loads, each editor-level control is bound once to the matching property of the control item, and
 * then the document-level controls are bound to the current Document's properties. Whenever
 * Document changes, including through the create-new-document link, those document controls are
 * unbound, bound to the new document's properties, and enabled or disabled to match.
 */
using Microsoft.Windows.Design.Model;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Products.SyntaxEditor.Design {
	/// <summary>
	/// Represents a task pane for editing <see cref="QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor"/> properties.
	/// </summary>
	internal partial class SyntaxEditorTaskPane : QuaneniaSoftware.Products.Windows.Design.TaskPane {

		/// <summary>
		/// Editing context kept only so that OnCreateNewDocumentClick can create a new document
		/// model item within it.
		/// </summary>
		private Microsoft.Windows.Design.EditingContext context;
		/// <summary>
		/// Designer model item for the SyntaxEditor being edited; every binding in this pane reads
		/// and writes its properties or its Document's properties.
		/// </summary>
		private Microsoft.Windows.Design.Model.ModelItem controlItem;

		/// <summary>
        /// Initializes a new instance of the <see cref="SyntaxEditorTaskPane"/> class.
        /// </summary>
        /// <param name="context">The <see cref="Microsoft.Windows.Design.EditingContext"/> instance.</param>
        /// <param name="controlItem">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/> instance.</param>
        /// <exception cref="ArgumentNullException"><paramref name="controlItem"/> is <see langword="null"/>.</exception>
        public SyntaxEditorTaskPane(Microsoft.Windows.Design.EditingContext context, Microsoft.Windows.Design.Model.ModelItem controlItem) {
			// Only controlItem is checked, because every method here dereferences it; context is
			// stored as given and used only when a new document is created.
			if (controlItem == null) throw new ArgumentNullException("controlItem");
			this.context = context;

			// Set the control
			this.controlItem = controlItem;
			// The subscription is made before InitializeComponent, but the handler acts only on
			// Document changes, and those call UpdateDocumentControls, which touches the named
			// controls.
			this.controlItem.PropertyChanged += this.OnControlItemPropertyChanged;
			// Creates the named controls from the XAML that OnLoaded and UpdateDocumentControls
			// bind to.
			this.InitializeComponent();
		}

		/// <summary>
		/// Occurs when a property of an object has changed.
		/// </summary>
		/// <param name="sender">The object that generated the event.</param>
		/// <param name="e">A <see cref="System.ComponentModel.PropertyChangedEventArgs"/> for the event.</param>
		private void OnControlItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			// Only a Document change needs work here, since the document controls are tied to the
			// old document's properties; other property names are ignored.
			if (e.PropertyName == "Document") this.UpdateDocumentControls();
		}
		
		/// <summary>
		/// Occurs when the Create New Document hyperlink is clicked.
		/// </summary>
		/// <param name="sender">The object where the event handler is attached.</param>
		/// <param name="e">The event data.</param>
		private void OnCreateNewDocumentClick(object sender, RoutedEventArgs e) {
			// Builds a new EditorDocument model item in the designer context rather than a plain
			// object, so that assigning it becomes a change to the designer model.
			var documentItem = Microsoft.Windows.Design.Model.ModelFactory.CreateItem(this.context, typeof(QuaneniaSoftware.Text.Implementation.EditorDocument));
			// Setting Document through the model item raises PropertyChanged for "Document", so
			// OnControlItemPropertyChanged rebinds the document controls to the new item.
			this.controlItem.Properties["Document"].SetValue(documentItem);
		}

		/// <summary>
		/// Updates the document property controls.
		/// </summary>
		private void UpdateDocumentControls() {
			// Update the controls
			var documentProperty = this.controlItem.Properties["Document"];
			// Model item for the document currently assigned to the editor; the controls below
			// bind to its IsReadOnly, AutoCharacterCasing, AutoConvertTabsToSpaces, TabSize and
			// WhitespaceTrimModes properties.
			var document = documentProperty.Value;
			// Unbinding first drops any binding to a previous document's property, so editing the
			// check box cannot write to a document that has been replaced.
			this.Unbind(this.isReadOnlyCheckBox);
			this.BindCheckBox(this.isReadOnlyCheckBox, document.Properties["IsReadOnly"]);
			// The control is enabled only when Document is set on the editor, so document settings
			// cannot be edited while no document is assigned.
			this.isReadOnlyCheckBox.IsEnabled = documentProperty.IsSet;
			// The same unbind, bind and enable sequence is repeated for each document control that
			// follows.
			this.Unbind(this.autoCharacterCasingComboBox);
			this.BindSelector(this.autoCharacterCasingComboBox, document.Properties["AutoCharacterCasing"]);
			this.autoCharacterCasingComboBox.IsEnabled = documentProperty.IsSet;
			this.Unbind(this.autoConvertTabsToSpacesCheckBox);
			this.BindCheckBox(this.autoConvertTabsToSpacesCheckBox, document.Properties["AutoConvertTabsToSpaces"]);
			this.autoConvertTabsToSpacesCheckBox.IsEnabled = documentProperty.IsSet;
			// The tab size is edited as text through the base class's text box binding.
			this.Unbind(this.tabSizeTextBox);
			this.BindTextBox(this.tabSizeTextBox, document.Properties["TabSize"]);
			this.tabSizeTextBox.IsEnabled = documentProperty.IsSet;
			// The whitespace trim modes are a flags value, so a popup button lets several modes be
			// chosen together.
			this.Unbind(this.whitespaceTrimModesPopupButton);
			this.BindFlagsEnumPopupButton(this.whitespaceTrimModesPopupButton, document.Properties["WhitespaceTrimModes"]);
			this.whitespaceTrimModesPopupButton.IsEnabled = documentProperty.IsSet;
		}

		/// <summary>
		/// Occurs when the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {
			//
			// Behavior
			//
			this.BindCheckBox(areLineModificationMarksVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.AreLineModificationMarksVisibleProperty.Name]);
			// Property keys come from each dependency property's Name, so they match the names
			// registered on SyntaxEditor; these editor-level bindings are made once, because
			// controlItem does not change for the pane.
			this.BindCheckBox(isOverwriteModeActiveCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.IsOverwriteModeActiveProperty.Name]);
			this.BindCheckBox(canMoveCaretForSecondaryPointerButtonCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.CanMoveCaretForSecondaryPointerButtonProperty.Name]);
			this.BindCheckBox(canMoveCaretToNextLineAtLineEndCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.CanMoveCaretToNextLineAtLineEndProperty.Name]);
			this.BindCheckBox(canMoveCaretToPreviousLineAtLineStartCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.CanMoveCaretToPreviousLineAtLineStartProperty.Name]);
			this.BindCheckBox(canCutCopyBlankLineWhenNoSelectionCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.CanCutCopyBlankLineWhenNoSelectionProperty.Name]);
			this.BindCheckBox(canCutCopyDragWithHtmlCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.CanCutCopyDragWithHtmlProperty.Name]);
			this.BindCheckBox(canCutCopyDragWithRtfCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.CanCutCopyDragWithRtfProperty.Name]);
			// The allowed selection modes are a flags value, so several can be turned on together
			// through the popup button.
			this.BindFlagsEnumPopupButton(selectionModesPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.SelectionModesAllowedProperty.Name]);
			this.BindCheckBox(selectionCollapsesOnCopyCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.SelectionCollapsesOnCopyProperty.Name]);
			this.BindCheckBox(selectionCollapsesToAnchorCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.SelectionCollapsesToAnchorProperty.Name]);

			// Scroll Bar Acceleration
			this.BindTextBox(scrollBarAccelerationIntervalTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.ScrollBarAccelerationIntervalProperty.Name]);
			// The acceleration interval above is edited as text and the acceleration maximum is
			// edited with a slider.
			this.BindSlider(scrollBarAccelerationMaximumSlider, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.ScrollBarAccelerationMaximumProperty.Name]);

			// Scrolling
			this.BindCheckBox(scrollToCaretOnSelectAllCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.ScrollToCaretOnSelectAllProperty.Name]);

			// Wrapping
			this.BindSelector(wordWrapModeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.WordWrapModeProperty.Name]);
			// Glyph visibility is bound next to the word wrap mode selector, which uses a selector
			// binding like the casing combo box.
			this.BindCheckBox(areWordWrapGlyphsVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.AreWordWrapGlyphsVisibleProperty.Name]);

			// Zooming
			this.BindTextBox(zoomAnimationDurationTextBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.ZoomAnimationDurationProperty.Name]);
			// The minimum and maximum zoom levels each have their own slider and are bound
			// separately.
			this.BindSlider(minZoomLevelSlider, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.MinZoomLevelProperty.Name]);
			this.BindSlider(maxZoomLevelSlider, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.MaxZoomLevelProperty.Name]);
			// The allowed zoom modes are another flags value edited through a popup button.
			this.BindFlagsEnumPopupButton(zoomModesPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.ZoomModesAllowedProperty.Name]);

			//
			// Appearance
			//
			// General
			this.BindCheckBox(canSplitHorizontallyCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.CanSplitHorizontallyProperty.Name]);
			// The horizontal split state is bound next to the option that allows splitting
			// horizontally.
			this.BindCheckBox(hasHorizontalSplitCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.HasHorizontalSplitProperty.Name]);
			// Indicator
			this.BindCheckBox(isIndicatorMarginVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.IsIndicatorMarginVisibleProperty.Name]);
			// Margin brushes are edited through brush popup buttons, each bound to one brush
			// property of the control.
			this.BindBrushPopupButton(indicatorMarginBackgroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.IndicatorMarginBackgroundProperty.Name]);
			// Line Number
			this.BindCheckBox(isLineNumberMarginVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.IsLineNumberMarginVisibleProperty.Name]);
			// The line number margin has separate foreground and background brush bindings.
			this.BindBrushPopupButton(lineNumberMarginForegroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.LineNumberMarginForegroundProperty.Name]);
			this.BindBrushPopupButton(lineNumberMarginBackgroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.LineNumberMarginBackgroundProperty.Name]);
			// Ruler
			this.BindCheckBox(isRulerMarginVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.IsRulerMarginVisibleProperty.Name]);
			// The ruler margin also has separate foreground and background brushes.
			this.BindBrushPopupButton(rulerMarginForegroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.RulerMarginForegroundProperty.Name]);
			this.BindBrushPopupButton(rulerMarginBackgroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.RulerMarginBackgroundProperty.Name]);
			// Selection
			this.BindCheckBox(isSelectionMarginVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.IsSelectionMarginVisibleProperty.Name]);
			// The selection margin has only a background brush binding.
			this.BindBrushPopupButton(selectionMarginBackgroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.SelectionMarginBackgroundProperty.Name]);
			// Visible Whitespace
			this.BindCheckBox(isWhitespaceVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.IsWhitespaceVisibleProperty.Name]);
			// This foreground brush is the one used for visible whitespace when
			// IsWhitespaceVisible is on.
			this.BindBrushPopupButton(visibleWhitespaceForegroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.VisibleWhitespaceForegroundProperty.Name]);

			// Wrapping
			this.BindSelector(wordWrapModeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.WordWrapModeProperty.Name]);
			this.BindCheckBox(areWordWrapGlyphsVisibleCheckBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.AreWordWrapGlyphsVisibleProperty.Name]);
			// The glyph margin brushes are bound in the appearance section with the other margin
			// brushes.
			this.BindBrushPopupButton(wordWrapGlyphMarginForegroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.WordWrapGlyphMarginForegroundProperty.Name]);
			// The document-level controls are bound last by UpdateDocumentControls, which also
			// sets whether they are enabled.
			this.BindBrushPopupButton(wordWrapGlyphMarginBackgroundBrushPopupButton, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.SyntaxEditor.SyntaxEditor.WordWrapGlyphMarginBackgroundProperty.Name]);

			// Update the document controls
			this.UpdateDocumentControls();
		}

	}

}
