using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>Represents a control that allows the user to edit a <see cref="T:System.Windows.Media.Brush" /> value.</summary>
	[DesignTimeVisible(true)]
	[StyleTypedProperty(Property = "BrushEditorStyle", StyleTargetType = typeof(BrushEditor))]
	public class BrushEditBox : TypeSpecificEditBoxBase<Brush> {
		#region Static Fields

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.AllowGradientBrushes" /> dependency property.</summary>
		public static readonly DependencyProperty AllowGradientBrushesProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushEditorStyle" /> dependency property.</summary>
		public static readonly DependencyProperty BrushEditorStyleProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewInactiveVisibility" /> dependency property.</summary>
		public static readonly DependencyProperty BrushPreviewInactiveVisibilityProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewMargin" /> dependency property.</summary>
		public static readonly DependencyProperty BrushPreviewMarginProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewPlacementOrder" /> dependency property.</summary>
		public static readonly DependencyProperty BrushPreviewPlacementOrderProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewPlacementSlot" /> dependency property.</summary>
		public static readonly DependencyProperty BrushPreviewPlacementSlotProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewTemplate" /> dependency property.</summary>
		public static readonly DependencyProperty BrushPreviewTemplateProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewVisibility" /> dependency property.</summary>
		public static readonly DependencyProperty BrushPreviewVisibilityProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.IsAlphaComponentEditable" /> dependency property.</summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty;

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.IsAlphaComponentVisible" /> dependency property.</summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;

		#endregion


		#region Constructors ***********************************************************

		/// <summary>Initializes the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox" /> class.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BrushEditBox() {
			// Register the IsAlphaComponentEditable/IsAlphaComponentVisible dependency properties on BrushEditBox
			IsAlphaComponentEditableProperty = BrushPartGroup.IsAlphaComponentEditableProperty.AddOwner(typeof(BrushEditBox));
			IsAlphaComponentVisibleProperty = BrushPartGroup.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushEditBox));

			// Gradient brushes are allowed by default.
			AllowGradientBrushesProperty = DependencyProperty.Register("AllowGradientBrushes", typeof(bool), typeof(BrushEditBox),
				new FrameworkPropertyMetadata(true));

			BrushEditorStyleProperty = DependencyProperty.Register("BrushEditorStyle", typeof(Style), typeof(BrushEditBox),
				new FrameworkPropertyMetadata(null));

			// The change callback re-runs the BrushPreviewVisibility coercion whenever the
			// inactive visibility changes.
			BrushPreviewInactiveVisibilityProperty = DependencyProperty.Register("BrushPreviewInactiveVisibility", typeof(Visibility), typeof(BrushEditBox),
				new FrameworkPropertyMetadata(Visibility.Visible, DefaultItemsVisibility_Changed));

			// The default puts a 2-unit gap on the left side of the preview only.
			BrushPreviewMarginProperty = DependencyProperty.Register("BrushPreviewMargin", typeof(Thickness), typeof(BrushEditBox),
				new FrameworkPropertyMetadata(new Thickness(2, 0, 0, 0)));

			BrushPreviewPlacementOrderProperty = DependencyProperty.Register("BrushPreviewPlacementOrder", typeof(int), typeof(BrushEditBox),
				new FrameworkPropertyMetadata(1));

			BrushPreviewPlacementSlotProperty = DependencyProperty.Register("BrushPreviewPlacementSlot", typeof(ItemPlacementSlot), typeof(BrushEditBox),
				new FrameworkPropertyMetadata(ItemPlacementSlot.Left));

			BrushPreviewTemplateProperty = DependencyProperty.Register("BrushPreviewTemplate", typeof(DataTemplate), typeof(BrushEditBox),
				new FrameworkPropertyMetadata(null));

			// No change callback, only a coercion, so the effective value is recomputed only when
			// coercion is explicitly requested.
			BrushPreviewVisibilityProperty = DependencyProperty.Register("BrushPreviewVisibility", typeof(Visibility), typeof(BrushEditBox),
				new FrameworkPropertyMetadata(Visibility.Visible, null, new CoerceValueCallback(OnCoerceBrushPreviewVisibility)));

			// Override the DefaultStyleKeyProperty
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushEditBox), new FrameworkPropertyMetadata(typeof(BrushEditBox)));

			// Override the DropDownButtonVisibility property to always show it by default
			PartEditBox.DropDownButtonVisibilityProperty.OverrideMetadata(typeof(BrushEditBox), new FrameworkPropertyMetadata(Visibility.Visible, PartEditBox.DropDownButtonVisibilityProperty.DefaultMetadata.PropertyChangedCallback, PartEditBox.DropDownButtonVisibilityProperty.DefaultMetadata.CoerceValueCallback));
		}


		/// <summary>Coerces the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewVisibility" /> value.</summary>
		/// <param name="component">The component that the property exists on.</param>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		private static object OnCoerceBrushPreviewVisibility(DependencyObject component, object value) {
			// Only a requested Visible is adjusted; Collapsed or Hidden pass through unchanged.
			// Visible holds only while the box has keyboard focus or the mouse is over it.
			// Otherwise BrushPreviewInactiveVisibility takes its place, so the preview can hide
			// while the box is idle.
			if (component is BrushEditBox editBox) {
				var newValue = (Visibility)value;
				if (newValue == Visibility.Visible) {
					if ((editBox.IsKeyboardFocusWithin) || (editBox.IsMouseOver))
						newValue = Visibility.Visible;
					else
						newValue = editBox.BrushPreviewInactiveVisibility;
				}
				return newValue;
			}
			return value;
		}


		/// <summary>Called when the value of the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewInactiveVisibility" /> property changes.</summary>
		/// <param name="d">The <see cref="T:System.Windows.DependencyObject" />.</param>
		/// <param name="e">Contains the event data for the property change.</param>
		private static void DefaultItemsVisibility_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// The coerced BrushPreviewVisibility reads this value, so a change must trigger
			// re-coercion, or the preview keeps its old inactive state until the next update.
			if (d is BrushEditBox editBox)
				editBox.UpdateDefaultItemsVisibility();
		}

		#endregion


		#region Public Properties ******************************************************

		/// <summary>Gets or sets a value indicating whether gradient brushes are allowed to be selected.</summary>
		/// <value><c>true</c> if gradient brushes are allowed to be selected; otherwise, <c>false</c>.</value>
		public bool AllowGradientBrushes {
			get {
				return (bool)GetValue(BrushEditBox.AllowGradientBrushesProperty);
			}
			set {
				SetValue(BrushEditBox.AllowGradientBrushesProperty, value);
			}
		}


		/// <summary>Gets or sets the <see cref="T:System.Windows.Style" /> for the brush editor.</summary>
		/// <value>The <see cref="T:System.Windows.Style" /> used by the brush editor.</value>
		public Style BrushEditorStyle {
			get {
				return (Style)GetValue(BrushEditBox.BrushEditorStyleProperty);
			}
			set {
				SetValue(BrushEditBox.BrushEditorStyleProperty, value);
			}
		}


		/// <summary>Gets or sets the visibility of the brush preview when the edit box is not focused and not under the mouse.</summary>
		/// <value>A <see cref="T:System.Windows.Visibility" /> value specifying the visibility of the brush preview while the edit box is inactive.</value>
		public Visibility BrushPreviewInactiveVisibility {
			get {
				return (Visibility)GetValue(BrushEditBox.BrushPreviewInactiveVisibilityProperty);
			}
			set {
				SetValue(BrushEditBox.BrushPreviewInactiveVisibilityProperty, value);
			}
		}


		/// <summary>How much space to create between the brush preview and the edit box.</summary>
		/// <value>Thickness of empty space between the brush preview and the edit box</value>
		public Thickness BrushPreviewMargin {
			get {
				return (Thickness)GetValue(BrushEditBox.BrushPreviewMarginProperty);
			}
			set {
				SetValue(BrushEditBox.BrushPreviewMarginProperty, value);
			}
		}


		/// <summary>Gets or sets the relative <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsControl.ItemPlacementOrder" /> value for the default <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewTemplate" />.</summary>
		/// <value>The relative <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsControl.ItemPlacementOrder" /> value for the default <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewTemplate" />.</value>
		public int BrushPreviewPlacementOrder {
			get {
				return (int)GetValue(BrushEditBox.BrushPreviewPlacementOrderProperty);
			}
			set {
				SetValue(BrushEditBox.BrushPreviewPlacementOrderProperty, value);
			}
		}


		/// <summary>Gets or sets the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsControl.ItemPlacementSlot" /> value for the default <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewTemplate" />.</summary>
		/// <value>The <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsControl.ItemPlacementSlot" /> value for the default <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewTemplate" />.</value>
		public ItemPlacementSlot BrushPreviewPlacementSlot {
			get {
				return (ItemPlacementSlot)GetValue(BrushEditBox.BrushPreviewPlacementSlotProperty);
			}
			set {
				SetValue(BrushEditBox.BrushPreviewPlacementSlotProperty, value);
			}
		}


		/// <summary>Gets or sets the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewTemplate" />.</summary>
		/// <value>A <see cref="T:System.Windows.DataTemplate" /> used for the default <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox.BrushPreviewTemplate" />.</value>
		public DataTemplate BrushPreviewTemplate {
			get {
				return (DataTemplate)GetValue(BrushEditBox.BrushPreviewTemplateProperty);
			}
			set {
				SetValue(BrushEditBox.BrushPreviewTemplateProperty, value);
			}
		}


		/// <summary>Gets or sets the visibility of the brush preview.</summary>
		/// <value>A <see cref="T:System.Windows.Visibility" /> value specifying the visibility of the brush preview.</value>
		public Visibility BrushPreviewVisibility {
			get {
				return (Visibility)GetValue(BrushEditBox.BrushPreviewVisibilityProperty);
			}
			set {
				SetValue(BrushEditBox.BrushPreviewVisibilityProperty, value);
			}
		}


		/// <summary>Converts the specified text into a value of the type handled by the editor.</summary>
		/// <param name="text">The text to convert into the type.</param>
		/// <returns>The <see cref="T:System.Windows.Media.Brush" /> created from the <paramref name="text" />, or <c>null</c> if the
		/// <paramref name="text" /> could not be converted.</returns>
		protected internal override Brush ConvertFromString(string text) {
			try {
				// Use the StringValueConverter, if it exists and can convert
				var stringValueConverter = this.StringValueConverter;
				// The custom converter is used only when it reports it can handle the text;
				// otherwise the built-in color parsing applies.
				if ((stringValueConverter != null) && (stringValueConverter.CanConvertFromString(text)))
					return stringValueConverter.ConvertFromString(text);
				else {
					// Parse the text as a color and merge its editable channels into the current color
					System.Windows.Media.Color colorValue;
					// The success result is ignored, so a brush without a single color still gives
					// whatever color this call outputs as the base for the merge.
					BrushHelper.TryGetBrushColor(this.EffectiveValue, out colorValue);

					// With alpha not editable, only the Rgb channels of the parsed text are merged
					// into the current brush color, so typing cannot change the alpha the box
					// already holds. The parsed color is null when the text can't be read as a
					// color.
					var value = ColorHelper.MergeEditableChannels((this.IsAlphaComponentEditable && this.IsAlphaComponentVisible ? ColorEditableParts.Argb : ColorEditableParts.Rgb), colorValue, ColorHelper.ParseColor(text, Array.Empty<string>()));
					// A null merge result falls through to the final return null, which callers
					// read as "could not convert".
					if (value != null)
						return BrushHelper.CreateFrozenSolidBrush(value.Value);
				}
			}
			catch (Exception exception) {
				// Fatal exceptions are rethrown. Any other failure during parsing is swallowed and
				// reported as a null result rather than thrown.
				if (ExceptionHelper.IsFatalException(exception))
					throw;
			}

			// Reached on a failed parse or a swallowed exception.
			return null;
		}


		/// <summary>Converts the specified value into a string representation.</summary>
		/// <param name="value">The value to convert to a string.</param>
		/// <returns>A <see cref="T:System.String" /> value representing the specified <paramref name="value" />.</returns>
		protected internal override string ConvertToString(Brush value) {
			try {
				// Use the StringValueConverter, if it exists and can convert
				var stringValueConverter = this.StringValueConverter;
				// The custom converter is consulted only when it accepts this value; otherwise the
				// default description is used.
				if ((stringValueConverter != null) && (stringValueConverter.CanConvertToString(value)))
					return stringValueConverter.ConvertToString(value);
				else
					// Use the default brush description
					return BrushHelper.GetBrushDescription(value, this.IsAlphaComponentVisible);
			}
			catch (Exception exception) {
				// As in ConvertFromString, only fatal exceptions escape; others yield null text.
				if (ExceptionHelper.IsFatalException(exception))
					throw;
			}

			// Reached only when a non-fatal exception was swallowed.
			return null;
		}


		/// <summary>Generates a collection of default items.</summary>
		/// <param name="defaultItems">The <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemCollection" /> that stores default items.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// Checked before the base call so a null collection fails here with a clear argument
			// name.
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// Call the base implementation
			base.GenerateDefaultItems(defaultItems);

			// Create a BrushPreview
			var brushPreview = new ContentPresenter();
			// Every preview binding uses this edit box as Source, so the swatch follows the box's
			// own properties regardless of the DataContext.
			brushPreview.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding("BrushPreviewTemplate") { Source = this });
			brushPreview.SetBinding(ContentPresenter.MarginProperty, new Binding("BrushPreviewMargin") { Source = this });
			// Binds to the coerced BrushPreviewVisibility, so the swatch picks up the focus- and
			// hover-dependent result.
			brushPreview.SetBinding(ContentPresenter.VisibilityProperty, new Binding("BrushPreviewVisibility") { Source = this });
			// Slot and order come from the box's properties; the defaults are Left and 1.
			brushPreview.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new Binding("BrushPreviewPlacementSlot") { Source = this });
			brushPreview.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new Binding("BrushPreviewPlacementOrder") { Source = this });
			// The preview is added before the part group.
			defaultItems.Add(brushPreview);

			// Create a BrushPartGroup
			var brushPartGroup = new BrushPartGroup();
			// The part group is told which edit box owns it before its bindings are set up.
			brushPartGroup.ParentEditBox = this;
			// The part group hides together with the editor whenever EditorVisibility changes.
			brushPartGroup.SetBinding(ContentControl.VisibilityProperty, new Binding("EditorVisibility") { Source = this });
			brushPartGroup.SetBinding(BrushPartGroup.IsAlphaComponentEditableProperty, new Binding("IsAlphaComponentEditable") { Source = this });

			// InitialValue and Value are kept in sync both ways with the part group.
			// PropertyChanged pushes each change at once instead of waiting for focus loss.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Brush>.InitialValueProperty, brushPartGroup, Parts.Primitives.TypeSpecificPartGroupBase<Brush>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Value sync keeps typed edits in the part group and values set on the box in step.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Brush>.ValueProperty, brushPartGroup, Parts.Primitives.TypeSpecificPartGroupBase<Brush>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(brushPartGroup);
		}


		/// <summary>Gets or sets a value indicating whether the alpha component of the <see cref="T:System.Windows.Media.Brush" /> can be edited.</summary>
		/// <value><c>true</c> if the alpha component can be edited; otherwise, <c>false</c>.</value>
		public bool IsAlphaComponentEditable {
			get {
				return (bool)this.GetValue(BrushEditBox.IsAlphaComponentEditableProperty);
			}
			set {
				SetValue(BrushEditBox.IsAlphaComponentEditableProperty, value);
			}
		}


		/// <summary>Gets or sets a value indicating whether the alpha component of the <see cref="T:System.Windows.Media.Brush" /> is visible.</summary>
		/// <value><c>true</c> if the alpha component is visible; otherwise, <c>false</c>.</value>
		public bool IsAlphaComponentVisible {
			get {
				return (bool)this.GetValue(BrushEditBox.IsAlphaComponentVisibleProperty);
			}
			set {
				SetValue(BrushEditBox.IsAlphaComponentVisibleProperty, value);
			}
		}


		/// <summary>Updates the visibility of the default items.</summary>
		protected override void UpdateDefaultItemsVisibility() {
			base.UpdateDefaultItemsVisibility();
			// The coerced preview visibility depends on focus, mouse-over and
			// BrushPreviewInactiveVisibility, none of which WPF tracks for this property. It is
			// only refreshed when CoerceValue is called here, so this must stay after the base
			// update.
			this.CoerceValue(BrushEditBox.BrushPreviewVisibilityProperty);
		}
		#endregion

	}
}
