#pragma warning restore 1591 // CS1591: Missing XML comment for publicly visible type or member
namespace QuaneniaSoftware.Windows.Controls.Editors
{

	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using System.ComponentModel;
	using QuaneniaSoftware.Properties.Shared;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Automation.Peers;

	/// <summary>
	/// Represents an edit box control that has a strongly-typed value of type <see cref="Color"/> (nullable).
	/// </summary>
	[StyleTypedProperty(Property = "ColorEditorStyle", StyleTargetType = typeof(ColorEditor))]
	[DesignTimeVisible(true)]
	public class ColorEditBox : RangeTypeSpecificEditBoxBase<System.Nullable<Color>> {

		/// <summary>
		/// Identifies the <see cref="ColorEditorStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorEditorStyleProperty = DependencyProperty.Register("ColorEditorStyle", typeof(System.Windows.Style), typeof(ColorEditBox), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="ColorPreviewInactiveVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorPreviewInactiveVisibilityProperty = DependencyProperty.Register("ColorPreviewInactiveVisibility", typeof(Visibility), typeof(ColorEditBox), new FrameworkPropertyMetadata(Visibility.Visible, new PropertyChangedCallback(OnColorPreviewInactiveVisibilityChanged)));

		/// <summary>
		/// Identifies the <see cref="ColorPreviewMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorPreviewMarginProperty = DependencyProperty.Register("ColorPreviewMargin", typeof(Thickness), typeof(ColorEditBox), new FrameworkPropertyMetadata(new Thickness(2, 0, 0, 0)));

		/// <summary>
		/// Identifies the <see cref="ColorPreviewPlacementOrder"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorPreviewPlacementOrderProperty = DependencyProperty.Register("ColorPreviewPlacementOrder", typeof(int), typeof(ColorEditBox), new FrameworkPropertyMetadata(1));

		/// <summary>
		/// Identifies the <see cref="ColorPreviewPlacementSlot"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorPreviewPlacementSlotProperty = DependencyProperty.Register("ColorPreviewPlacementSlot", typeof(ItemPlacementSlot), typeof(ColorEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Left));

		/// <summary>
		/// Identifies the <see cref="ColorPreviewTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorPreviewTemplateProperty = DependencyProperty.Register("ColorPreviewTemplate", typeof(DataTemplate), typeof(ColorEditBox), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="ColorPreviewVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorPreviewVisibilityProperty = DependencyProperty.Register("ColorPreviewVisibility", typeof(Visibility), typeof(ColorEditBox), new FrameworkPropertyMetadata(Visibility.Visible, null, new CoerceValueCallback(CoerceColorPreviewVisibility)));

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = ColorPartGroup.EditablePartsProperty.AddOwner(typeof(ColorEditBox));

		/// <summary>
		/// Identifies the <see cref="ExportFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExportFormatProperty = ColorPartGroup.ExportFormatProperty.AddOwner(typeof(ColorEditBox), new FrameworkPropertyMetadata(null, OnExportFormatChanged));

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = ColorPartGroup.FormatProperty.AddOwner(typeof(ColorEditBox));

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty = ColorPartGroup.IsAlphaComponentVisibleProperty.AddOwner(typeof(ColorEditBox));

		/// <summary>
		/// Initializes static members of the <see cref="ColorEditBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ColorEditBox() {
			// Without this override the control would take the base class's default style instead
			// of a theme style keyed to ColorEditBox.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorEditBox), new FrameworkPropertyMetadata(typeof(ColorEditBox)));

			// For this type the default becomes Visible, and the base metadata's change and coerce
			// callbacks are passed in again with the new default.
			DropDownButtonVisibilityProperty.OverrideMetadata(typeof(ColorEditBox), new FrameworkPropertyMetadata(Visibility.Visible, DropDownButtonVisibilityProperty.DefaultMetadata.PropertyChangedCallback, DropDownButtonVisibilityProperty.DefaultMetadata.CoerceValueCallback));
		}

		/// <summary>
		/// Called when the default items need to be updated.
		/// </summary>
		/// <param name="defaultItems">The default items.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// The check runs before the base call, so a null collection fails here with the
			// parameter name.
			if (defaultItems == null)
				throw new ArgumentNullException("defaultItems");

			// The base items are added first. The preview and the part group follow, and their
			// actual position comes from the slot and order bindings, not from their index.
			base.GenerateDefaultItems(defaultItems);

			ContentPresenter colorPreview = new ContentPresenter();
			// Every binding uses this box as Source, so changing a ColorPreview* property later
			// restyles or moves the preview that already exists.
			colorPreview.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding("ColorPreviewTemplate") { Source = this });
			colorPreview.SetBinding(FrameworkElement.MarginProperty, new Binding("ColorPreviewMargin") { Source = this });
			// This binding reads the coerced ColorPreviewVisibility, so the preview follows focus,
			// mouse and the inactive setting.
			colorPreview.SetBinding(FrameworkElement.VisibilityProperty, new Binding("ColorPreviewVisibility") { Source = this });
			colorPreview.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new Binding("ColorPreviewPlacementSlot") { Source = this });
			colorPreview.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new Binding("ColorPreviewPlacementOrder") { Source = this });
			defaultItems.Add(colorPreview);

			ColorPartGroup part = new ColorPartGroup();
			// The part group gets a reference back to this box.
			part.ParentEditBox = this;
			// The part group is shown or hidden by EditBoxVisibility, apart from the preview.
			part.SetBinding(FrameworkElement.VisibilityProperty, new Binding("EditBoxVisibility") { Source = this });
			// InitialValue and Value of this box and of the part group are bound so they stay in
			// step. Because the trigger is PropertyChanged, each change is pushed at once and
			// doesn't wait for focus loss.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Color?>.InitialValueProperty, part, TypeSpecificPartGroupBase<Color?>.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Color?>.ValueProperty, part, TypeSpecificPartGroupBase<Color?>.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(part);
		}

		/// <summary>
		/// Gets or sets the style applied to the internal <see cref="ColorEditor"/>.
		/// </summary>
		/// <value>The internal <see cref="ColorEditor"/> style.</value>
		public Style ColorEditorStyle {
			get { return (Style)GetValue(ColorEditorStyleProperty); }
			set { SetValue(ColorEditorStyleProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating when the color preview should be visible when the control is not active (mouse is not over it or it does not have focus).
		/// </summary>
		/// <value>
		/// One of the <see cref="Visibility"/> values that indicate whether the color preview is visible when the color picker
		/// does not contain the mouse and does not have focus.  The default is <see cref="Visibility.Visible"/>.
		/// </value>
		public Visibility ColorPreviewInactiveVisibility {
			get { return (Visibility)GetValue(ColorPreviewInactiveVisibilityProperty); }
			set { SetValue(ColorPreviewInactiveVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the margin around the color preview.
		/// </summary>
		/// <value>The <see cref="System.Windows.Thickness"/> structure the defines the margin around the color preview.</value>
		public Thickness ColorPreviewMargin {
			get { return (Thickness)GetValue(ColorPreviewMarginProperty); }
			set { SetValue(ColorPreviewMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the relative order in which the color preview should generated its content.
		/// </summary>
		/// <value>The relative order in which the color preview should generate its content, the default is 1.</value>
		public int ColorPreviewPlacementOrder {
			get { return (int)GetValue(ColorPreviewPlacementOrderProperty); }
			set { SetValue(ColorPreviewPlacementOrderProperty, value); }
		}

		/// <summary>
		/// Gets or sets the location within which the user color preview should be drawn.
		/// </summary>
		/// <value>The location within which the user color preview should be drawn, the default is <see cref="ItemPlacementSlot.Left"/>.</value>
		public ItemPlacementSlot ColorPreviewPlacementSlot {
			get { return (ItemPlacementSlot)GetValue(ColorPreviewPlacementSlotProperty); }
			set { SetValue(ColorPreviewPlacementSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the template used to display the color preview.
		/// </summary>
		/// <value>The template used to display the color preview.</value>
		public DataTemplate ColorPreviewTemplate {
			get { return (DataTemplate)GetValue(ColorPreviewTemplateProperty); }
			set { SetValue(ColorPreviewTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the color preview is visible.
		/// </summary>
		/// <value>The color preview visibility.</value>
		public Visibility ColorPreviewVisibility {
			get { return (Visibility)GetValue(ColorPreviewVisibilityProperty); }
			set { SetValue(ColorPreviewVisibilityProperty, value); }
		}

		/// <summary>
		/// Converts the specified string value to its associated type-specific value.
		/// </summary>
		/// <param name="text">The text representation of the type-specific value.</param>
		/// <returns>A type-specific value that is equivalent to the contents of the specified text box.</returns>
		protected internal override System.Nullable<Color> ConvertFromString(string text) {
			// The order matters. A custom converter is used only when it claims the text.
			// Otherwise the text is parsed with the export-or-display format and three localized
			// UI formats, and the result is merged using EditableParts and the current
			// EffectiveValue.
			try {
				// First, check if there is a string value converter associated with this instance
				IStringValueConverter<System.Nullable<Color>> stringValueConverter = this.StringValueConverter;
				// A converter that refuses the text doesn't stop parsing. The built-in parser
				// takes over.
				if ((stringValueConverter != null) && (stringValueConverter.CanConvertFromString(text)))
					return stringValueConverter.ConvertFromString(text);

				// Parse the text
				System.Nullable<Color> color = ColorHelper.ParseColor(text, new string[] { this.ExportOrFormat, Props.UIColorEdit, Props.UIColorEditAbbreviated, Props.UIColorEditMenu });

				// Return the expected value, which is based on the editable parts
				return ColorHelper.MergeEditableChannels(this.EditableParts, this.EffectiveValue, color);
			}
			catch (Exception ex) {
				// Fatal exceptions are rethrown. Any other failure, whether in the converter, the
				// parser or the merge, falls through to return null.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}
			// This is reached only after a non-fatal exception. Text that can't be converted
			// becomes a null color, not an error.
			return null;
		}

		/// <summary>
		/// Converts the specified type-specific value to its associated string representation.
		/// </summary>
		/// <param name="value">A type-specific value.</param>
		/// <returns>
		/// A string whose value is equivalent to the contents of the <see cref="TypeSpecificEditBoxBase{T}.EditorValue"/> property.
		/// </returns>
		protected internal override string ConvertToString(System.Nullable<Color> value) {
			// ExportOrFormat treats an empty ExportFormat like null. With ExportFormat "" and
			// Format set, Format is used both here and when parsing.
			try {
				// First, check if there is a string value converter associated with this instance
				IStringValueConverter<System.Nullable<Color>> stringValueConverter = this.StringValueConverter;
				// Just as in parsing, the custom converter wins only when it accepts this value.
				if ((stringValueConverter != null) && (stringValueConverter.CanConvertToString(value)))
					return stringValueConverter.ConvertToString(value);

				// Format the value
				return ColorHelper.FormatColor(value, this.ExportOrFormat, this.IsAlphaComponentVisible);
			}
			catch (Exception ex) {
				// Fatal exceptions propagate. Any other failure yields a null string instead of
				// throwing.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}
			return null;
		}

		/// <summary>
		/// Gets the export format for the color, or the format when no export format is set.
		/// </summary>
		[Browsable(false)]
		private string ExportOrFormat { get { return ((this.ExportFormat == null) || (this.ExportFormat.Length == 0)) ? this.Format : this.ExportFormat; } }

		/// <summary>
		/// Gets or sets the parts that should be editable.
		/// </summary>
		/// <value>A <see cref="ColorEditableParts"/> indicating the parts that shoud be editable.</value>
		public ColorEditableParts EditableParts {
			get { return (ColorEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Gets or sets the format used when copying a color to the <see cref="Clipboard"/>, or null to use the <see cref="Format"/>.
		/// Although the <see cref="Format"/> property may have a value that does not work to copy, the <see cref="ExportFormat"/>
		/// should always be a valid format for string conversions.
		/// </summary>
		/// <value>
		/// The format to use when copying a color to the <see cref="Clipboard"/>, or null to use the <see cref="Format"/>, the default is null.
		/// </value>
		public string ExportFormat {
			// This property is shared with ColorPartGroup through AddOwner, but here it has its
			// own metadata: default null and a change callback that refreshes automation.
			get { return (string)GetValue(ExportFormatProperty); }
			set { SetValue(ExportFormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the format string used to draw the color.
		/// </summary>
		/// <value>The format string that is used to draw the color.</value>
		public string Format {
			get { return (string)GetValue(FormatProperty); }
			set { SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the alpha color component will be visible when in text/spin modes.
		/// </summary>
		/// <value>A <see cref="Boolean"/> value indicating whether the alpha color component will be visible when in text/spin modes.</value>
		public bool IsAlphaComponentVisible {
			get { return (bool)GetValue(IsAlphaComponentVisibleProperty); }
			set { SetValue(IsAlphaComponentVisibleProperty, value); }
		}

		/// <summary>
		/// Updates the visibility of the default slotted items.  Invoked by a change of <see cref="EditBox{T}.IsKeyboardFocusWithin"/> or an item being added/removed from <see cref="EditBox{T}.SlottedItems"/>.
		/// </summary>
		protected override void UpdateDefaultItemsVisibility() {
			// The base visibility update runs first. The preview is coerced afterwards, because
			// its visibility is computed from focus and mouse state, not just stored.
			base.UpdateDefaultItemsVisibility();
			// Coercion reapplies the local value, so it has to be triggered on every focus or
			// slotted-item change. Otherwise the preview keeps a stale value.
			this.CoerceValue(ColorPreviewVisibilityProperty);
		}

		/// <summary>
		/// Occurs when the <see cref="ColorPreviewInactiveVisibility"/> property has changed.
		/// </summary>
		/// <param name="d">The dependency object on which the event occured.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnColorPreviewInactiveVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ColorEditBox colorEditBox = d as ColorEditBox;
			// The coerced preview visibility reads this property. Without re-coercion, a new
			// inactive value would not show until the next focus change.
			if (colorEditBox != null)
				colorEditBox.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Occurs when the <see cref="ExportFormat"/> property has changed.
		/// </summary>
		/// <param name="d">The dependency object on which the event occured.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnExportFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ColorEditBox colorEditBox = d as ColorEditBox;
			if (colorEditBox != null) {
				// Raise import/export changed
				AutomationPeer automationPeer = UIElementAutomationPeer.FromElement(colorEditBox);
				// A peer exists only if one has already been created for this element.
				// Invalidating it lets automation clients see values that depend on the export
				// format.
				if (automationPeer != null)
					automationPeer.InvalidatePeer();
			}
		}

		/// <summary>
		/// Coerces the color preview visibility.
		/// </summary>
		/// <param name="d">The object on which to operate.</param>
		/// <param name="value">The value to coerce.</param>
		private static object CoerceColorPreviewVisibility(DependencyObject d, object value) {
			ColorEditBox colorEditBox = d as ColorEditBox;
			if (colorEditBox != null) {
				// This applies only when Visible is requested and focus is outside the box. With
				// no mouse over it the result is ColorPreviewInactiveVisibility, for example
				// Collapsed, and with the mouse over it the result is Visible.
				if (((Visibility)value == Visibility.Visible) && (!colorEditBox.IsKeyboardFocusWithin)) {
					// Get whether the editor is _not_ currently active
					if (!colorEditBox.IsMouseOver)
						return colorEditBox.ColorPreviewInactiveVisibility;
					// Mouse over counts as active, so the preview stays visible while hovered even
					// without keyboard focus.
					return Visibility.Visible;
				}
			}			
			// Requests for Hidden or Collapsed, and requests made while focus is within, pass
			// through unchanged. The inactive setting can therefore hide the preview but never
			// make it appear.
			return value;
		}

	}
}
