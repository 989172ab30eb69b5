/*
 * Edits a nullable Int32Rect as four child parts, X, Y, Width and Height, separated by text
 * spacers. Text is converted by the optional StringValueConverter when it accepts the input;
 * otherwise RectConverter parses or formats it using the effective export format. A parsed rect is
 * merged with the current effective value according to EditableParts. Each child part is synced
 * both ways with the group's InitialValue and Value, and its IsEditable follows its own flag in
 * EditableParts. Conversion errors that are not fatal yield null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Internal;
using RectConverter = QuaneniaSoftware.Internal.RectConverter;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts{
	/// <summary>
	/// Represents an <see cref="Int32Rect"/> part group.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class Int32RectPartGroup : Int32PartGroupBase<Int32Rect?> {

		#region Static Members

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty;

		/// <summary>
		/// Initializes the <see cref="Int32RectPartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Int32RectPartGroup() {
			// Points the default style key at this type, so the theme style keyed by
			// Int32RectPartGroup is used instead of the base class style.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32RectPartGroup), new FrameworkPropertyMetadata(typeof(Int32RectPartGroup)));
			// Reuses RectPartGroup's registered EditableParts property through AddOwner instead of
			// registering a new one, so both group types share one property identifier.
			EditablePartsProperty = RectPartGroup.EditablePartsProperty.AddOwner(typeof(Int32RectPartGroup));
		}

		#endregion

		/// <summary>
		/// Converts a <see cref="String"/> to a <see cref="Int32Rect"/> value.
		/// </summary>
		/// <param name="text">The <c>String</c> to convert.</param>
		/// <returns>The converted value.</returns>
		protected internal override Int32Rect? ConvertFromString(String text) {
			try {
				IStringValueConverter<Int32Rect?> converter = this.StringValueConverter;
				// The custom converter wins only when it reports it can handle this text;
				// otherwise the built-in parsing below runs.
				if ((converter != null) && converter.CanConvertFromString(text)) return converter.ConvertFromString(text);

				// Parsing follows the same export format that ConvertToString uses for output, so
				// formatted text can be parsed back.
				Int32Rect? result = RectConverter.ParseRect(text, this.GetEffectiveExportFormat());
				// MergeRect is given the editable-part flags and the current effective value
				// together with the parsed rect, and its result is returned.
				return RectConverter.MergeRect(this.EditableParts, this.EffectiveValue, result);
			}
			catch (Exception ex) {
				// Only fatal exceptions propagate; any other parse or converter failure is
				// swallowed and falls through to the null return.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}

			// Reached only after a non-fatal exception, so null here means the text could not be
			// converted.
			return null;
		}

		/// <summary>
		/// Converts a <see cref="Int32Rect"/> value to its <see cref="String"/> representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted value.</returns>
		protected internal override String ConvertToString(Int32Rect? value) {
			try {
				IStringValueConverter<Int32Rect?> converter = this.StringValueConverter;
				// As in ConvertFromString, a custom converter takes precedence only when it
				// accepts this value.
				if ((converter != null) && converter.CanConvertToString(value)) return converter.ConvertToString(value);

				return RectConverter.FormatRect(value, this.GetEffectiveExportFormat());
			}
			catch (Exception ex) {
				// Formatting failures that are not fatal are swallowed, and the method then
				// returns null instead of throwing.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}

			return null;
		}

		#region Public Properties

		/// <summary>
		/// Gets or sets the <see cref="RectEditableParts"/> value that specifies which parts of the rect are editable.
		/// </summary>
		/// <value>
		/// The <see cref="RectEditableParts"/>enumeration value that specifies which parts of the rect are editable.
		/// </value>
		public RectEditableParts EditableParts {
			// Read through the dependency property, so bindings and styles can supply the value;
			// the cast assumes the stored value is a RectEditableParts.
			get { return (RectEditableParts)this.GetValue(Int32RectPartGroup.EditablePartsProperty); }
			set { this.SetValue(Int32RectPartGroup.EditablePartsProperty, value); }
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Generates the default items within the <see cref="ItemCollectionBase{TItem}.Items"/> collection.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Controls.TextBlock.set_Text(System.String)")]
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// Check param
			if (defaultItems == null)
				throw new ArgumentNullException("defaultItems");
			// Base default items are generated first, and the four rect parts are then appended
			// after them.
			base.GenerateDefaultItems(defaultItems);

			// One variable is reused for all three separators, and a new TextBlock is created each
			// time.
			TextBlock spacer;

			// Placeholder text to move focus forward
			String moveFocusCharacter = NumberFormatter.GetListSeparator().ToString() + Constants.DefaultPartSeparatorCharacter.ToString();

			// X
			Int32RectXPart partX = new Int32RectXPart();
			partX.ParentGroup = this;
			// Gives the part the same separator characters that the spacers display; the existing
			// comment marks these as the characters that move focus forward.
			partX.MoveFocusCharacters = moveFocusCharacter;
			// PropertyChanged triggers push each change immediately, so the part and the group
			// stay in step while the user types, not only when focus leaves the part.
			SyncBinding.CreateBinding(this, InitialValueProperty, partX, Int32RectXPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, partX, Int32RectXPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			// IsEditable is true only while the X flag is set in EditableParts. For example, with
			// EditableParts = X | Width, X and Width can be edited but Y and Height cannot.
			partX.SetBinding(Int32RectXPart.IsEditableProperty, new Binding(Constants.EditablePartsPropertyPath) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = RectEditableParts.X });
			defaultItems.Add(partX);

			// Separator
			spacer = new TextBlock();
			// Each spacer shows the same characters as moveFocusCharacter, so the visible
			// separator matches what the user types to move on.
			spacer.Text = moveFocusCharacter;
			spacer.Background = Brushes.Transparent;
			// Zero padding and margin keep the separator tight against the neighbouring parts.
			spacer.Padding = spacer.Margin = new Thickness(0);
			defaultItems.Add(spacer);

			// Y
			Int32RectYPart partY = new Int32RectYPart();
			partY.ParentGroup = this;
			partY.MoveFocusCharacters = moveFocusCharacter;
			SyncBinding.CreateBinding(this, InitialValueProperty, partY, Int32RectYPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, partY, Int32RectYPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			partY.SetBinding(Int32RectYPart.IsEditableProperty, new Binding(Constants.EditablePartsPropertyPath) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = RectEditableParts.Y });
			defaultItems.Add(partY);

			// Separator
			spacer = new TextBlock();
			spacer.Text = moveFocusCharacter;
			spacer.Background = Brushes.Transparent;
			spacer.Padding = spacer.Margin = new Thickness(0);
			defaultItems.Add(spacer);

			// Width
			Int32RectWidthPart partWidth = new Int32RectWidthPart();
			partWidth.ParentGroup = this;
			partWidth.MoveFocusCharacters = moveFocusCharacter;
			SyncBinding.CreateBinding(this, InitialValueProperty, partWidth, Int32RectWidthPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, partWidth, Int32RectWidthPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			partWidth.SetBinding(Int32RectWidthPart.IsEditableProperty, new Binding(Constants.EditablePartsPropertyPath) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = RectEditableParts.Width });
			defaultItems.Add(partWidth);

			// Separator
			spacer = new TextBlock();
			spacer.Text = moveFocusCharacter;
			spacer.Background = Brushes.Transparent;
			spacer.Padding = spacer.Margin = new Thickness(0);
			defaultItems.Add(spacer);

			// Height
			Int32RectHeightPart partHeight = new Int32RectHeightPart();
			// Height is the last part, so unlike X, Y and Width it gets no MoveFocusCharacters.
			partHeight.ParentGroup = this;
			SyncBinding.CreateBinding(this, InitialValueProperty, partHeight, Int32RectHeightPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, partHeight, Int32RectHeightPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			// Same flag binding as the other parts, here keyed on RectEditableParts.Height.
			partHeight.SetBinding(Int32RectHeightPart.IsEditableProperty, new Binding(Constants.EditablePartsPropertyPath) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = RectEditableParts.Height });
			defaultItems.Add(partHeight);
		}

		#endregion

	}
}
