/*
 * Builds the design-time metadata table for a fixed list of control types: one TypeMetadata per
 * TypeIdentifiers member, some with per-property description text and some marked with
 * IsToolboxBrowsable false. The single member overrides a hook of AttributeTableProviderBase and
 * is an iterator, so calling it builds nothing; entries are constructed one by one as a caller
 * enumerates, and each new enumeration constructs fresh TypeMetadata and PropertyMetadata objects.
 * Entries share no state, and the sequence order is the order of the yield statements. Property
 * names are string literals rather than nameof expressions, so the compiler never checks them
 * against the controls.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Editors.Design
{
	public partial class AttributeTableProvider : AttributeTableProviderBase
	{
		/// <summary>
		/// Returns one entry for each type in <see cref="TypeIdentifiers" />. Toolbox visibility and
		/// property descriptions are those the older-API designer of the same product (part 007)
		/// gives the type; a type that designer does not describe gets an entry without them.
		/// </summary>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata()
		{
			// Because the method is an iterator, this object is created only when a caller asks
			// for the first element, and any exception thrown while building it surfaces during
			// that MoveNext call, not when GetReflectedTypeMetadata is called. For example, a
			// caller that takes just the first element constructs this one TypeMetadata and its 33
			// PropertyMetadata objects and nothing else. The Properties block is a nested
			// collection initializer with no new, so each PropertyMetadata goes through Add on the
			// collection the Properties getter already returns; the entry never replaces that
			// collection. IsToolboxBrowsable is not set, so the TypeMetadata default stays.
			yield return new TypeMetadata(TypeIdentifiers.AutoCompleteBox)
			{
				Properties =
				{
					new PropertyMetadata("CanAutoSelectFirstItem") { Description = "Whether the first item in the suggestion list can be selected under certain conditions, such as when typing is occurring." },
					new PropertyMetadata("CanSelectAllOnUpdate") { Description = "Whether the entire text should be selected following a text update, like a suggestion being chosen." },
					new PropertyMetadata("CharacterCasing") { Description = "Determines how characters are cased when they are manually entered into the text box." },
					new PropertyMetadata("ClearCommand") { Description = "The ICommand that clears the text value." },
					new PropertyMetadata("DataFilter") { Description = "The IDataFilter to use for matching suggested items." },
					new PropertyMetadata("DisplayMemberPath") { Description = "The name of the property that provides each item's text within the suggestion list." },
					new PropertyMetadata("FilteredItemsSource") { Description = "The filtered collection of suggested items to display in the suggestion list." },
					new PropertyMetadata("FilterText") { Description = "The text against which suggested items should be filtered." },
					new PropertyMetadata("HasClearButton") { Description = "Whether the control has a clear button when there is text." },
					new PropertyMetadata("HasItems") { Description = "Whether there is at least one suggested item in the suggestion list." },
					new PropertyMetadata("HasPopupButton") { Description = "Whether the control has a popup button." },
					new PropertyMetadata("InputMode") { Description = "Gets or sets the input mode." },
					new PropertyMetadata("IsClearButtonVisible") { Description = "Whether the clear button is visible." },
					new PropertyMetadata("IsPopupButtonVisible") { Description = "Whether the toggle popup button is visible." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsPopupOpenedOnFocus") { Description = "Whether the popup automatically opens when the control gains focus." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the control is read-only." },
					new PropertyMetadata("ItemContainerStyle") { Description = "The Style that is applied to the container generated for each item." },
					new PropertyMetadata("ItemContainerStyleSelector") { Description = "Custom style-selection logic for a style that can be applied to each generated container." },
					new PropertyMetadata("ItemsSource") { Description = "The collection of suggested items that is filtered based on the user-entered text." },
					new PropertyMetadata("ItemTemplate") { Description = "The DataTemplate used to render items in the suggestion list." },
					new PropertyMetadata("ItemTemplateSelector") { Description = "The DataTemplateSelector used to render items in the suggestion list." },
					new PropertyMetadata("MaxPopupHeight") { Description = "The maximum height of the popup." },
					new PropertyMetadata("MinCharacterCountToOpenPopup") { Description = "The minimum number of characters that need to be typed to open the popup." },
					new PropertyMetadata("NoItemsContent") { Description = "The content to display when the popup is open but there are no suggested items." },
					new PropertyMetadata("NoItemsContentTemplate") { Description = "The DataTemplate to display when the popup is open but there are no suggested items." },
					new PropertyMetadata("PlaceholderText") { Description = "The placeholder text to be displayed in the control." },
					new PropertyMetadata("PopupHeader") { Description = "The header content in the suggestion list popup." },
					new PropertyMetadata("PopupHeaderTemplate") { Description = "The DataTemplate used to render the header in the suggestion list popup." },
					new PropertyMetadata("PopupHeaderTemplateSelector") { Description = "The DataTemplateSelector used to render the header in the suggestion list popup." },
					new PropertyMetadata("SelectedItem") { Description = "The selected suggested item." },
					new PropertyMetadata("Text") { Description = "The text being edited in the control." },
					new PropertyMetadata("TextMemberPath") { Description = "The name of the property that provides each item's text." },
				},
			};
			// Bare entry: there is no object initializer, so neither Properties nor
			// IsToolboxBrowsable is touched and the type is described by its identifier alone.
			// Giving it property descriptions would mean adding an initializer block shaped like
			// the AutoCompleteBox one above; nothing else in this method refers to the filter
			// type.
			yield return new TypeMetadata(TypeIdentifiers.AutoCompleteBoxStringFilter);
			// Type-specific entries come first, then a run of twenty entries, CommitTriggers
			// through Value, that recurs word for word in every full edit-box entry below. The run
			// is copied into each entry, not shared, so changing one of those descriptions means
			// changing every copy; a missed copy leaves two edit boxes with different text for the
			// same property. Here the specific part covers brush reuse, the swatch, text display,
			// alpha and gradient input.
			yield return new TypeMetadata(TypeIdentifiers.BrushEditBox)
			{
				Properties =
				{
					new PropertyMetadata("CanReuseBrush") { Description = "Whether the Brush value can simply have components like gradient stops updated instead of requiring a new brush to be created on any update." },
					new PropertyMetadata("HasSwatch") { Description = "Whether edit box should display a swatch that previews the Value." },
					new PropertyMetadata("HasText") { Description = "Whether the edit box should display a text representation of the Value." },
					new PropertyMetadata("IsAlphaEnabled") { Description = "Whether the alpha channel (transparency) of the brush value colors are enabled." },
					new PropertyMetadata("IsGradientAllowed") { Description = "Whether gradient brush values can be entered." },
					new PropertyMetadata("SwatchBrush") { Description = "The Brush that renders a sample swatch." },
					new PropertyMetadata("SwatchMargin") { Description = "The thickness of the margin around the sample swatch." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Shares CanReuseBrush, IsAlphaEnabled, IsGradientAllowed and IsNullAllowed with
			// BrushEditBox, and those four texts match it exactly. Value, however, reads "The
			// value of the control." here and "The committed value of the control." on the edit
			// box. Most picker entries below keep that same picker wording for Value; ColorPicker
			// and EnumPicker are the exceptions with their own Value text.
			yield return new TypeMetadata(TypeIdentifiers.BrushPicker)
			{
				Properties =
				{
					new PropertyMetadata("AddGradientStopButtonToolTip") { Description = "The tooltip for the add gradient stop button." },
					new PropertyMetadata("CanReuseBrush") { Description = "Whether the Brush value can simply have components like gradient stops updated instead of requiring a new brush to be created on any update." },
					new PropertyMetadata("IsAlphaEnabled") { Description = "Whether the alpha channel (transparency) of the brush value colors are enabled." },
					new PropertyMetadata("IsGradientAllowed") { Description = "Whether gradient brush values can be entered." },
					new PropertyMetadata("IsNull") { Description = "Whether the brush being edited is a null value." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("RemoveGradientStopButtonToolTip") { Description = "The tooltip for the remove gradient stop button." },
					new PropertyMetadata("ReverseGradientStopsButtonToolTip") { Description = "The tooltip for the reverse gradient stops button." },
					new PropertyMetadata("SelectedColor") { Description = "The currently selected Color." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Integral edit-box layout: CalculatorPopupPickerStyle, DefaultValue, Format,
			// LargeChange, Maximum, Minimum, PickerKind and SmallChange, then the shared
			// twenty-entry run. Int16EditBox and Int32EditBox repeat this layout with only the
			// PickerKind text changed to name their own picker-kind enum, while DoubleEditBox and
			// SingleEditBox add snapping, rounding and the NaN and infinity flags on top of it.
			yield return new TypeMetadata(TypeIdentifiers.ByteEditBox)
			{
				Properties =
				{
					new PropertyMetadata("CalculatorPopupPickerStyle") { Description = "The Style that uses a Calculator control." },
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("PickerKind") { Description = "An ByteEditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Integral pickers carry four entries, Maximum, Minimum, SmallChange and Value, with
			// no LargeChange and no RoundingDecimalPlace. Int16Picker, Int32Picker and
			// Int32RectPicker below repeat these four with identical text, so all four lists
			// change together or drift apart; the floating-point and composite pickers add
			// RoundingDecimalPlace as a fifth entry.
			yield return new TypeMetadata(TypeIdentifiers.BytePicker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// A standalone control rather than an edit box, so none of the shared edit-box run
			// appears and its Value text speaks of the current calculated value. IsOutOfRange is
			// described in terms of the Minimum and Maximum listed beside it; those bounds are
			// only text here, and nothing in this method checks or compares any values.
			yield return new TypeMetadata(TypeIdentifiers.Calculator)
			{
				Properties =
				{
					new PropertyMetadata("AcceptsEscape") { Description = "Whether to accept the Escape key for clearing the calculator's current entry and value." },
					new PropertyMetadata("DigitButtonStyle") { Description = "The Style to use for digit buttons." },
					new PropertyMetadata("DisplayFontSize") { Description = "The display font size." },
					new PropertyMetadata("DisplayText") { Description = "The text that represents the calculator output." },
					new PropertyMetadata("HasDisplay") { Description = "Whether the calculator output is displayed." },
					new PropertyMetadata("HasMemoryButtons") { Description = "Whether the memory buttons are displayed." },
					new PropertyMetadata("IsOutOfRange") { Description = "Whether the calculated value is outside the Minimum and Maximum range." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("MemoryButtonStyle") { Description = "The Style to use for memory buttons." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("OperationButtonStyle") { Description = "The Style to use for operation buttons." },
					new PropertyMetadata("Value") { Description = "The current calculated value." },
				},
			};
			// Compared with BrushEditBox this entry adds DefaultValue and
			// IsInitialValueComparedOnPopup and drops the brush-only CanReuseBrush and
			// IsGradientAllowed, while HasSwatch, HasText, SwatchBrush and SwatchMargin carry the
			// same texts in both. IsAlphaEnabled is worded for a single color value here and for
			// brush colors there, so the two strings are separate literals and not copies of one
			// another.
			yield return new TypeMetadata(TypeIdentifiers.ColorEditBox)
			{
				Properties =
				{
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("HasSwatch") { Description = "Whether edit box should display a swatch that previews the Value." },
					new PropertyMetadata("HasText") { Description = "Whether the edit box should display a text representation of the Value." },
					new PropertyMetadata("IsAlphaEnabled") { Description = "Whether the alpha channel (transparency) of the color value is enabled." },
					new PropertyMetadata("IsInitialValueComparedOnPopup") { Description = "Whether the initial color value is compared to the current value in the popup color picker." },
					new PropertyMetadata("SwatchBrush") { Description = "The Brush that renders a sample swatch." },
					new PropertyMetadata("SwatchMargin") { Description = "The thickness of the margin around the sample swatch." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Component properties come in two sets: R, G, B and A for the RGB view and Hue,
			// Saturation and Brightness for the HSB view, each described as part of Value. The
			// ranges written into the HSB texts, 0 to 359.00 for hue and 0 to 1.0 for the others,
			// are description text only; this method passes them on as strings and enforces
			// nothing. IsEditable here is worded for edit box text areas within the control, not
			// for a single text area as on the edit boxes.
			yield return new TypeMetadata(TypeIdentifiers.ColorPicker)
			{
				Properties =
				{
					new PropertyMetadata("A") { Description = "The alpha transparency component of the Value." },
					new PropertyMetadata("B") { Description = "The RGB blue component of the Value." },
					new PropertyMetadata("Brightness") { Description = "The HSB brightness component (0 - 1.0) of the Value." },
					new PropertyMetadata("ComparisonValue") { Description = "The comparison color." },
					new PropertyMetadata("Component1SwatchBrush") { Description = "The Brush to render in the component 1 swatch." },
					new PropertyMetadata("Component2SwatchBrush") { Description = "The Brush to render in the component 1 swatch." },
					new PropertyMetadata("Component3SwatchBrush") { Description = "The Brush to render in the component 1 swatch." },
					new PropertyMetadata("DegreeInlineTemplate") { Description = "The DataTemplate with inline content for a degree glyph." },
					new PropertyMetadata("G") { Description = "The RGB green component of the Value." },
					new PropertyMetadata("HasColorEditBox") { Description = "Whether an embedded ColorEditBox should appear in the picker for hex-based color entry." },
					new PropertyMetadata("Hue") { Description = "The HSB hue component (0 - 359.00) of the Value." },
					new PropertyMetadata("IsAlphaEnabled") { Description = "Whether the alpha channel (transparency) of the color value is enabled." },
					new PropertyMetadata("IsComparisonValueVisible") { Description = "Whether the comparison value is visible." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box text areas within the control are editable." },
					new PropertyMetadata("PercentInlineTemplate") { Description = "The DataTemplate with inline content for a percent glyph." },
					new PropertyMetadata("R") { Description = "The RGB red component of the Value." },
					new PropertyMetadata("Saturation") { Description = "The HSB saturation component (0 - 1.0) of the Value." },
					new PropertyMetadata("TextInputMode") { Description = "The text input mode of the picker." },
					new PropertyMetadata("Value") { Description = "The selected color." },
				},
			};
			// Layout for edit boxes whose value is built from several double components:
			// DefaultValue, Format, the three NaN and infinity flags worded per component value,
			// LargeChange, Maximum, Minimum, RoundingDecimalPlace and SmallChange, then the shared
			// run. RectEditBox, SizeEditBox and ThicknessEditBox repeat this exact layout, while
			// DoubleEditBox words the same three flags for a single value.
			yield return new TypeMetadata(TypeIdentifiers.CornerRadiusEditBox)
			{
				Properties =
				{
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("IsNaNAllowed") { Description = "Whether Double.NaN is accepted as a component value." },
					new PropertyMetadata("IsNegativeInfinityAllowed") { Description = "Whether Double.NegativeInfinity is accepted as a component value." },
					new PropertyMetadata("IsPositiveInfinityAllowed") { Description = "Whether Double.PositiveInfinity is accepted as a component value." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Five entries, the four integral-picker ones plus RoundingDecimalPlace, which sits
			// between Minimum and SmallChange. The same five names and texts recur in
			// DoublePicker, RectPicker, SinglePicker, SizePicker and ThicknessPicker, so a change
			// to any of these descriptions is a change in six places if they are to stay alike.
			yield return new TypeMetadata(TypeIdentifiers.CornerRadiusPicker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Bare entry: the type is registered with its identifier alone, with no property
			// descriptions and whatever toolbox setting TypeMetadata gives by default.
			yield return new TypeMetadata(TypeIdentifiers.CountryComboBox);
			// Also bare; it and CountryComboBox differ only in the identifier passed to the
			// constructor, and metadata added to one is not picked up by the other because each
			// entry is a separate object.
			yield return new TypeMetadata(TypeIdentifiers.CurrencyComboBox);
			// Only CanRetainTime is described, with the same text used on DatePicker and
			// MonthCalendar. Unlike DateTimeEditBox, this entry carries neither the shared
			// edit-box run nor Minimum and Maximum, so none of those properties of this type get a
			// description from this method.
			yield return new TypeMetadata(TypeIdentifiers.DateEditBox)
			{
				Properties =
				{
					new PropertyMetadata("CanRetainTime") { Description = "Whether the various DateTime values can retain the time-portion, or if it is reset to midnight." },
				},
			};
			// Adds IsNullAllowed, Maximum, Minimum and Value to the CanRetainTime entry that
			// DateEditBox has. IsNullAllowed uses the same text as the edit boxes, and Maximum and
			// Minimum the same texts as the numeric controls, so a change to those wordings
			// elsewhere does not reach this entry unless made here too.
			yield return new TypeMetadata(TypeIdentifiers.DatePicker)
			{
				Properties =
				{
					new PropertyMetadata("CanRetainTime") { Description = "Whether the various DateTime values can retain the time-portion, or if it is reset to midnight." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Format is described as a date/time format string here, while every other entry that
			// lists Format calls it a number format string; the texts are separate literals, so
			// one can change without the other. Its specific part is only Format, Maximum and
			// Minimum before the shared run, with no DefaultValue, LargeChange or SmallChange.
			yield return new TypeMetadata(TypeIdentifiers.DateTimeEditBox)
			{
				Properties =
				{
					new PropertyMetadata("Format") { Description = "The date/time format string." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// The same entries as DatePicker minus CanRetainTime: IsNullAllowed, Maximum, Minimum
			// and Value, each with the text the other pickers use for the same names.
			yield return new TypeMetadata(TypeIdentifiers.DateTimePicker)
			{
				Properties =
				{
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// The fullest numeric layout: besides the integral edit-box entries it has
			// CanSnapToChangePrecision, RoundingDecimalPlace and the three NaN and infinity flags,
			// whose texts name Double members and speak of a value rather than a component value.
			// With the shared run this makes 33 entries. SingleEditBox below is the same list with
			// Single in place of Double in those three texts and in PickerKind.
			yield return new TypeMetadata(TypeIdentifiers.DoubleEditBox)
			{
				Properties =
				{
					new PropertyMetadata("CalculatorPopupPickerStyle") { Description = "The Style that uses a Calculator control." },
					new PropertyMetadata("CanSnapToChangePrecision") { Description = "Whether the value should be snapped to the precision of the incremental change value prior to applying the increment." },
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("IsNaNAllowed") { Description = "Whether Double.NaN is accepted as a value." },
					new PropertyMetadata("IsNegativeInfinityAllowed") { Description = "Whether Double.NegativeInfinity is accepted as a value." },
					new PropertyMetadata("IsPositiveInfinityAllowed") { Description = "Whether Double.PositiveInfinity is accepted as a value." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("PickerKind") { Description = "A DoubleEditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Identical in names and texts to CornerRadiusPicker; only the TypeIdentifiers member
			// differs, so the two entries can be compared line for line.
			yield return new TypeMetadata(TypeIdentifiers.DoublePicker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Enum-specific entries EnumSortComparer, EnumType and UseDisplayAttributes precede
			// the shared run, with no Format, bounds or change steps. The same three texts appear
			// again on EnumListBox and EnumPicker, each as its own literal.
			yield return new TypeMetadata(TypeIdentifiers.EnumEditBox)
			{
				Properties =
				{
					new PropertyMetadata("EnumSortComparer") { Description = "The IComparer used to sort the enumeration values." },
					new PropertyMetadata("EnumType") { Description = "The enumeration type." },
					new PropertyMetadata("UseDisplayAttributes") { Description = "Whether enumeration values should be displayed using an associated DisplayAttribute, if any." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Holds its selection in EnumValue, not Value, so the text "The current enumeration
			// value." is attached to a differently named property here than on EnumPicker.
			// IsOnPopup, shared with EnumPicker, says value changes are handled differently on a
			// popup; that behaviour is only described in this text, not carried out by this
			// method.
			yield return new TypeMetadata(TypeIdentifiers.EnumListBox)
			{
				Properties =
				{
					new PropertyMetadata("EnumSortComparer") { Description = "The IComparer used to sort the enumeration values." },
					new PropertyMetadata("EnumType") { Description = "The enumeration type." },
					new PropertyMetadata("EnumValue") { Description = "The current enumeration value." },
					new PropertyMetadata("IsOnPopup") { Description = "Whether the control is being used on a popup, which affects how value changes are handled." },
					new PropertyMetadata("UseDisplayAttributes") { Description = "Whether enumeration values should be displayed using an associated DisplayAttribute, if any." },
				},
			};
			// Sets only IsToolboxBrowsable to false and leaves Properties untouched, so the item
			// type gets no descriptions. It is the first of the entries with that flag; the others
			// are EmbeddedRadialSlider, GradientStopSliderPanel, GradientStopThumb, HueRing,
			// MonthCalendarButton and MonthCalendarRepeatButton near the end, while other item
			// types such as MonthCalendarItem and RatingItem leave the flag at its default.
			yield return new TypeMetadata(TypeIdentifiers.EnumListBoxItem)
			{
				IsToolboxBrowsable = false,
			};
			// Same three enum texts as EnumEditBox plus IsOnPopup and Value. Its Value text
			// matches the EnumValue text of EnumListBox instead of the picker wording "The value
			// of the control." used by most other pickers.
			yield return new TypeMetadata(TypeIdentifiers.EnumPicker)
			{
				Properties =
				{
					new PropertyMetadata("EnumSortComparer") { Description = "The IComparer used to sort the enumeration values." },
					new PropertyMetadata("EnumType") { Description = "The enumeration type." },
					new PropertyMetadata("IsOnPopup") { Description = "Whether the control is being used on a popup, which affects how value changes are handled." },
					new PropertyMetadata("UseDisplayAttributes") { Description = "Whether enumeration values should be displayed using an associated DisplayAttribute, if any." },
					new PropertyMetadata("Value") { Description = "The current enumeration value." },
				},
			};
			// Shares the CanReuseBrush and SelectedColor texts with BrushPicker; its own entries
			// describe the brush it renders, adding and removing stops, the selected stop index,
			// the track brush and the track height. The GradientStopSliderPanel and
			// GradientStopThumb entries near the end have IsToolboxBrowsable false and no
			// descriptions.
			yield return new TypeMetadata(TypeIdentifiers.GradientStopSlider)
			{
				Properties =
				{
					new PropertyMetadata("ActiveBrush") { Description = "The Brush to render and adjust with the slider." },
					new PropertyMetadata("CanAddStops") { Description = "Whether stops can be added." },
					new PropertyMetadata("CanRemoveStops") { Description = "Whether stops can be removed." },
					new PropertyMetadata("CanReuseBrush") { Description = "Whether the Brush value can simply have components like gradient stops updated instead of requiring a new brush to be created on any update." },
					new PropertyMetadata("SelectedColor") { Description = "The currently selected Color." },
					new PropertyMetadata("SelectedStopIndex") { Description = "The index of the selected stop." },
					new PropertyMetadata("TrackGradientBrush") { Description = "The GradientBrush to render in the track and adjust with the slider." },
					new PropertyMetadata("TrackHeight") { Description = "The height of the slider track." },
				},
			};
			// Consists of the shared twenty-entry run alone, CommitTriggers through Value, with no
			// type-specific entries ahead of it. That makes it the plainest copy of the run and a
			// useful reference when checking whether another edit-box entry's copy still matches.
			yield return new TypeMetadata(TypeIdentifiers.GuidEditBox)
			{
				Properties =
				{
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Describes A, Brightness, Hue and Saturation but not R, G, B or Value, and adds the
			// ComparisonValue and IsComparisonValueVisible pair shared with ColorPicker. Its texts
			// say the components belong to "the color" where ColorPicker's say "the Value", though
			// the range figures in them are the same.
			yield return new TypeMetadata(TypeIdentifiers.HsbColorPicker)
			{
				Properties =
				{
					new PropertyMetadata("A") { Description = "The alpha transparency component of the color." },
					new PropertyMetadata("Brightness") { Description = "The HSB brightness component (0 - 1.0) of the color." },
					new PropertyMetadata("ComparisonValue") { Description = "The comparison color." },
					new PropertyMetadata("Hue") { Description = "The HSB hue component (0 - 359.00) of the color." },
					new PropertyMetadata("IsComparisonValueVisible") { Description = "Whether the comparison value is visible." },
					new PropertyMetadata("Saturation") { Description = "The HSB saturation component (0 - 1.0) of the color." },
				},
			};
			// Same names and texts as ByteEditBox except that PickerKind names
			// Int16EditBoxPickerKind. The Minimum and Maximum texts give no numeric range, so the
			// limits of the value type are not stated anywhere in this metadata.
			yield return new TypeMetadata(TypeIdentifiers.Int16EditBox)
			{
				Properties =
				{
					new PropertyMetadata("CalculatorPopupPickerStyle") { Description = "The Style that uses a Calculator control." },
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("PickerKind") { Description = "An Int16EditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Same four entries and texts as BytePicker: Maximum, Minimum, SmallChange and Value.
			yield return new TypeMetadata(TypeIdentifiers.Int16Picker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Third copy of the integral edit-box layout, differing from ByteEditBox and
			// Int16EditBox only in the PickerKind text. Int64EditBox, by contrast, is registered
			// bare further down and receives none of these descriptions.
			yield return new TypeMetadata(TypeIdentifiers.Int32EditBox)
			{
				Properties =
				{
					new PropertyMetadata("CalculatorPopupPickerStyle") { Description = "The Style that uses a Calculator control." },
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("PickerKind") { Description = "An Int32EditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Same four entries as BytePicker and Int16Picker; Int64Picker later in the sequence
			// is bare and gets none of them.
			yield return new TypeMetadata(TypeIdentifiers.Int32Picker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Unlike RectEditBox, this entry lists neither RoundingDecimalPlace nor the NaN and
			// infinity flags. Its specific part is DefaultValue, Format, LargeChange, Maximum,
			// Minimum and SmallChange, which is the integral edit-box layout without
			// CalculatorPopupPickerStyle and PickerKind, followed by the shared run.
			yield return new TypeMetadata(TypeIdentifiers.Int32RectEditBox)
			{
				Properties =
				{
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Integral picker layout with four entries, matching BytePicker rather than
			// RectPicker, so no RoundingDecimalPlace text is given for it.
			yield return new TypeMetadata(TypeIdentifiers.Int32RectPicker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Bare entry. Among the integral edit boxes it is the one registered with its
			// identifier alone, so the texts given to ByteEditBox, Int16EditBox and Int32EditBox
			// are not applied to it.
			yield return new TypeMetadata(TypeIdentifiers.Int64EditBox);
			// Bare as well, in contrast to Int16Picker and Int32Picker, which each carry four
			// descriptions.
			yield return new TypeMetadata(TypeIdentifiers.Int64Picker);
			// Bare entry with default TypeMetadata settings; none of the shared edit-box texts are
			// attached to it.
			yield return new TypeMetadata(TypeIdentifiers.MaskedTextBox);
			// With forty entries this is the longest property list in the sequence, covering view
			// modes, date bounds, day, week, month, year and decade item templates and panels, the
			// Today and Clear buttons and week numbering. The names are mostly alphabetical, but
			// DayNameItemTemplate comes before DayNameItemContainerStyle and
			// WeekNumberItemTemplate before WeekNumberItemContainerStyle, so scanning by position
			// can miss them. CanRetainTime, Maximum and Minimum reuse the texts of the date
			// controls above.
			yield return new TypeMetadata(TypeIdentifiers.MonthCalendar)
			{
				Properties =
				{
					new PropertyMetadata("ActiveDate") { Description = "The active date in the calendar." },
					new PropertyMetadata("ActiveViewMode") { Description = "The active view mode of the calendar." },
					new PropertyMetadata("CalendarWeekRule") { Description = "The calendar week rule, which determines how weeks are numbered." },
					new PropertyMetadata("CanRetainTime") { Description = "Whether the various DateTime values can retain the time-portion, or if it is reset to midnight." },
					new PropertyMetadata("ClearButtonStyle") { Description = "The Style to apply to the Clear button." },
					new PropertyMetadata("ClearButtonText") { Description = "The text to display in the Clear button." },
					new PropertyMetadata("DayItemsPanelTemplate") { Description = "The ItemsPanelTemplate to use for arranging day items." },
					new PropertyMetadata("DayItemTemplate") { Description = "The DataTemplate to use for day items." },
					new PropertyMetadata("DayItemTemplateSelector") { Description = "The DataTemplateSelector to use for day items." },
					new PropertyMetadata("DayNameItemsPanelTemplate") { Description = "The ItemsPanelTemplate to use for arranging day name items." },
					new PropertyMetadata("DayNameItemTemplate") { Description = "The DataTemplate to use for day name items." },
					new PropertyMetadata("DayNameItemContainerStyle") { Description = "The Style to apply to day name items." },
					new PropertyMetadata("DayOfWeekFormatPattern") { Description = "The format pattern used for DayOfWeek values." },
					new PropertyMetadata("DecadeItemsPanelTemplate") { Description = "The ItemsPanelTemplate to use for arranging decade items." },
					new PropertyMetadata("DecadeItemTemplate") { Description = "The DataTemplate to use for decade items." },
					new PropertyMetadata("DisabledDaysOfWeek") { Description = "The disabled days of the week." },
					new PropertyMetadata("FirstDayOfWeek") { Description = "The first day of the week." },
					new PropertyMetadata("IsClearButtonVisible") { Description = "Whether the Clear button is visible." },
					new PropertyMetadata("IsDateDisabledFunc") { Description = "A function that is called when a day cell is rendered to determine if it should be disabled." },
					new PropertyMetadata("IsDayOfWeekSelectionEnabled") { Description = "Whether the day of week headers can be used to select dates." },
					new PropertyMetadata("IsTodayButtonVisible") { Description = "Whether the Today button is visible." },
					new PropertyMetadata("IsTodayHighlighted") { Description = "Whether DateTime.Today is highlighted." },
					new PropertyMetadata("IsWeekNumberColumnVisible") { Description = "Whether the week number column is visible." },
					new PropertyMetadata("IsWeekNumberSelectionEnabled") { Description = "Whether the week numbers can be used to select dates." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("MaxViewMode") { Description = "The maximum view mode allowed." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("MonthItemsPanelTemplate") { Description = "The ItemsPanelTemplate to use for arranging month items." },
					new PropertyMetadata("MonthItemTemplate") { Description = "The DataTemplate to use for month items." },
					new PropertyMetadata("NavigationButtonStyle") { Description = "The Style to apply to the navigation buttons." },
					new PropertyMetadata("SelectedDate") { Description = "The selected date in the calendar." },
					new PropertyMetadata("TitleButtonStyle") { Description = "The Style to apply to the title button." },
					new PropertyMetadata("TodayButtonStyle") { Description = "The Style to apply to the Today button." },
					new PropertyMetadata("TodayButtonText") { Description = "The text to display in the Today button." },
					new PropertyMetadata("ViewResetMode") { Description = "The view reset mode, which can be used to reset the view when the calendar loses focus." },
					new PropertyMetadata("WeekNumberItemsPanelTemplate") { Description = "The ItemsPanelTemplate to use for arranging week number items." },
					new PropertyMetadata("WeekNumberItemTemplate") { Description = "The DataTemplate to use for week number items." },
					new PropertyMetadata("WeekNumberItemContainerStyle") { Description = "The Style to apply to week number items." },
					new PropertyMetadata("YearItemsPanelTemplate") { Description = "The ItemsPanelTemplate to use for arranging year items." },
					new PropertyMetadata("YearItemTemplate") { Description = "The DataTemplate to use for year items." },
				},
			};
			// Bare entry; unlike EnumListBoxItem it does not set IsToolboxBrowsable, so it keeps
			// the TypeMetadata default, as do RatingItem and EmbeddedListBoxItem.
			yield return new TypeMetadata(TypeIdentifiers.MonthCalendarItem);
			// Bare; PointEditBox and PointPicker get no descriptions, while the Rect, Size and
			// Thickness edit boxes and pickers, which also hold double components, are described
			// in full.
			yield return new TypeMetadata(TypeIdentifiers.PointEditBox);
			// Bare, like PointEditBox just above.
			yield return new TypeMetadata(TypeIdentifiers.PointPicker);
			// Bare entry; the hue range text written on the color pickers is not repeated for it.
			yield return new TypeMetadata(TypeIdentifiers.RadialHuePicker);
			// Bare entry with TypeMetadata defaults and no descriptions.
			yield return new TypeMetadata(TypeIdentifiers.Rating);
			// Bare and left at the default toolbox setting; RatingPanel near the end is also bare.
			yield return new TypeMetadata(TypeIdentifiers.RatingItem);
			// Composite-double edit-box layout identical in names and texts to
			// CornerRadiusEditBox; only the identifier passed to the constructor differs.
			yield return new TypeMetadata(TypeIdentifiers.RectEditBox)
			{
				Properties =
				{
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("IsNaNAllowed") { Description = "Whether Double.NaN is accepted as a component value." },
					new PropertyMetadata("IsNegativeInfinityAllowed") { Description = "Whether Double.NegativeInfinity is accepted as a component value." },
					new PropertyMetadata("IsPositiveInfinityAllowed") { Description = "Whether Double.PositiveInfinity is accepted as a component value." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Same five entries and texts as CornerRadiusPicker and DoublePicker.
			yield return new TypeMetadata(TypeIdentifiers.RectPicker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Three entries, Brightness, Hue and Saturation, with texts identical to
			// HsbColorPicker's, but no A, comparison entries or Value. SaturationBrightnessSquare,
			// registered bare near the end, gets none of these texts.
			yield return new TypeMetadata(TypeIdentifiers.SaturationBrightnessPicker)
			{
				Properties =
				{
					new PropertyMetadata("Brightness") { Description = "The HSB brightness component (0 - 1.0) of the color." },
					new PropertyMetadata("Hue") { Description = "The HSB hue component (0 - 359.00) of the color." },
					new PropertyMetadata("Saturation") { Description = "The HSB saturation component (0 - 1.0) of the color." },
				},
			};
			// Mirror of DoubleEditBox: the NaN, infinity and PickerKind texts name Single members
			// where that entry names Double ones, and every other name and text is the same, so
			// changes to one usually need the same change in the other.
			yield return new TypeMetadata(TypeIdentifiers.SingleEditBox)
			{
				Properties =
				{
					new PropertyMetadata("CalculatorPopupPickerStyle") { Description = "The Style that uses a Calculator control." },
					new PropertyMetadata("CanSnapToChangePrecision") { Description = "Whether the value should be snapped to the precision of the incremental change value prior to applying the increment." },
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("IsNaNAllowed") { Description = "Whether Single.NaN is accepted as a value." },
					new PropertyMetadata("IsNegativeInfinityAllowed") { Description = "Whether Single.NegativeInfinity is accepted as a value." },
					new PropertyMetadata("IsPositiveInfinityAllowed") { Description = "Whether Single.PositiveInfinity is accepted as a value." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("PickerKind") { Description = "A SingleEditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Same five entries as DoublePicker, including RoundingDecimalPlace.
			yield return new TypeMetadata(TypeIdentifiers.SinglePicker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Same layout and texts as CornerRadiusEditBox and RectEditBox, with the NaN and
			// infinity flags worded per component value.
			yield return new TypeMetadata(TypeIdentifiers.SizeEditBox)
			{
				Properties =
				{
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("IsNaNAllowed") { Description = "Whether Double.NaN is accepted as a component value." },
					new PropertyMetadata("IsNegativeInfinityAllowed") { Description = "Whether Double.NegativeInfinity is accepted as a component value." },
					new PropertyMetadata("IsPositiveInfinityAllowed") { Description = "Whether Double.PositiveInfinity is accepted as a component value." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Same five entries as the other composite pickers.
			yield return new TypeMetadata(TypeIdentifiers.SizePicker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Fourth copy of the composite edit-box layout, after CornerRadiusEditBox, RectEditBox
			// and SizeEditBox.
			yield return new TypeMetadata(TypeIdentifiers.ThicknessEditBox)
			{
				Properties =
				{
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("IsNaNAllowed") { Description = "Whether Double.NaN is accepted as a component value." },
					new PropertyMetadata("IsNegativeInfinityAllowed") { Description = "Whether Double.NegativeInfinity is accepted as a component value." },
					new PropertyMetadata("IsPositiveInfinityAllowed") { Description = "Whether Double.PositiveInfinity is accepted as a component value." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Last of the six pickers that share the five-entry list with RoundingDecimalPlace.
			yield return new TypeMetadata(TypeIdentifiers.ThicknessPicker)
			{
				Properties =
				{
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("RoundingDecimalPlace") { Description = "The rounding decimal place." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Bare entry, in contrast to TimeSpanEditBox two entries below, which carries the full
			// shared run.
			yield return new TypeMetadata(TypeIdentifiers.TimeEditBox);
			// Adds Hour and Minute and their degree forms, HourDegreeValue and MinuteDegreeValue,
			// to the usual bounds, IsNullAllowed and Value. The degree texts say only that the
			// value is in degrees and give no conversion, so nothing here ties an hour or minute
			// to a particular angle.
			yield return new TypeMetadata(TypeIdentifiers.TimePicker)
			{
				Properties =
				{
					new PropertyMetadata("Hour") { Description = "The hour value." },
					new PropertyMetadata("HourDegreeValue") { Description = "The hour value in degrees." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("Minute") { Description = "The minute value." },
					new PropertyMetadata("MinuteDegreeValue") { Description = "The minute value in degrees." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Names its part selector PickerEditableParts, while TimeSpanPicker below calls the
			// matching property EditableParts, so the two descriptions attach to differently named
			// properties. Format here reads "The number format string.", the same text the numeric
			// edit boxes use, not the date/time wording of DateTimeEditBox.
			yield return new TypeMetadata(TypeIdentifiers.TimeSpanEditBox)
			{
				Properties =
				{
					new PropertyMetadata("DefaultValue") { Description = "The value to set when incrementing/decrementing from a null value." },
					new PropertyMetadata("Format") { Description = "The number format string." },
					new PropertyMetadata("LargeChange") { Description = "The large change value." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("PickerEditableParts") { Description = "The picker's editable parts." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("CommitTriggers") { Description = "The triggers that will force this control to commit any changes." },
					new PropertyMetadata("HasPopup") { Description = "Whether the control has a popup available." },
					new PropertyMetadata("Inlines") { Description = "The collection of inline UI element placed within the control." },
					new PropertyMetadata("InputScopeNameValue") { Description = "The InputScopeNameValue to use for the editable text." },
					new PropertyMetadata("IsArrowKeyPartNavigationEnabled") { Description = "Whether the left/right arrow keys can be used to move between and select editable parts." },
					new PropertyMetadata("IsEditable") { Description = "Whether the edit box's text area is editable." },
					new PropertyMetadata("IsNonDefaultUsageContext") { Description = "Whether a non-default UsageContext is currently in effect." },
					new PropertyMetadata("IsNullAllowed") { Description = "Whether null values are allowed to be entered by the user." },
					new PropertyMetadata("IsPopupOpen") { Description = "Whether the popup is open." },
					new PropertyMetadata("IsReadOnly") { Description = "Whether the edit box is read-only." },
					new PropertyMetadata("IsUndoEnabled") { Description = "Whether undo/redo support is enabled for the text-editing portion of the control." },
					new PropertyMetadata("PlaceholderText") { Description = "The text that is displayed in the control until the value is changed by a user action or some other operation." },
					new PropertyMetadata("PopupBackground") { Description = "The Brush to use for the popup background." },
					new PropertyMetadata("PopupBorderBrush") { Description = "The Brush to use for the popup border." },
					new PropertyMetadata("PopupPickerStyle") { Description = "The optional custom Style that can be applied to the picker within the popup." },
					new PropertyMetadata("SpinnerVisibility") { Description = "If and when the control has a spinner available." },
					new PropertyMetadata("SpinWrapping") { Description = "The wrapping behavior used when spinning past a minimum or maximum value in the active part." },
					new PropertyMetadata("TextAlignment") { Description = "The text alignment of the text editing area." },
					new PropertyMetadata("UsageContext") { Description = "The usage context of the control, which may alter its appearance." },
					new PropertyMetadata("Value") { Description = "The committed value of the control." },
				},
			};
			// Five entries: EditableParts plus the four integral-picker texts Maximum, Minimum,
			// SmallChange and Value.
			yield return new TypeMetadata(TypeIdentifiers.TimeSpanPicker)
			{
				Properties =
				{
					new PropertyMetadata("EditableParts") { Description = "The editable parts." },
					new PropertyMetadata("Maximum") { Description = "The highest possible value." },
					new PropertyMetadata("Minimum") { Description = "The lowest possible value." },
					new PropertyMetadata("SmallChange") { Description = "The small change value." },
					new PropertyMetadata("Value") { Description = "The value of the control." },
				},
			};
			// Bare, like PointEditBox, with no descriptions and default toolbox setting.
			yield return new TypeMetadata(TypeIdentifiers.VectorEditBox);
			// Bare; the first run of control types, ordered by name from AutoCompleteBox, ends
			// here, and the next entry starts a second run ordered by name from the start.
			yield return new TypeMetadata(TypeIdentifiers.VectorPicker);
			// Start of the second run; it holds only bare entries and entries that set
			// IsToolboxBrowsable, and none of its entries has any property descriptions.
			yield return new TypeMetadata(TypeIdentifiers.DropDownButton);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.EmbeddedListBox);
			// Bare and left at the default toolbox setting, unlike EnumListBoxItem, which is
			// marked with IsToolboxBrowsable false.
			yield return new TypeMetadata(TypeIdentifiers.EmbeddedListBoxItem);
			// Second group of IsToolboxBrowsable false entries begins here; each sets that one
			// flag and nothing else, leaving Properties untouched.
			yield return new TypeMetadata(TypeIdentifiers.EmbeddedRadialSlider)
			{
				IsToolboxBrowsable = false,
			};
			// IsToolboxBrowsable false; the GradientStopSlider entry above carries descriptions
			// and this one carries none.
			yield return new TypeMetadata(TypeIdentifiers.GradientStopSliderPanel)
			{
				IsToolboxBrowsable = false,
			};
			// IsToolboxBrowsable false with no descriptions.
			yield return new TypeMetadata(TypeIdentifiers.GradientStopThumb)
			{
				IsToolboxBrowsable = false,
			};
			// IsToolboxBrowsable false with no descriptions.
			yield return new TypeMetadata(TypeIdentifiers.HueRing)
			{
				IsToolboxBrowsable = false,
			};
			// IsToolboxBrowsable false; MonthCalendar's own entry describes several button Style
			// properties, but this type gets no descriptions.
			yield return new TypeMetadata(TypeIdentifiers.MonthCalendarButton)
			{
				IsToolboxBrowsable = false,
			};
			// Last entry in the sequence that sets IsToolboxBrowsable to false.
			yield return new TypeMetadata(TypeIdentifiers.MonthCalendarRepeatButton)
			{
				IsToolboxBrowsable = false,
			};
			// Bare entries run from here to the end, each keeping the default toolbox setting and
			// getting no descriptions.
			yield return new TypeMetadata(TypeIdentifiers.PartEditBoxInlinePanel);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.PickerBase);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RadialSliderPickerBase);
			// Bare entry.
			yield return new TypeMetadata(TypeIdentifiers.RatingPanel);
			// Bare entry; the Hue, Saturation and Brightness texts of SaturationBrightnessPicker
			// are not given to it.
			yield return new TypeMetadata(TypeIdentifiers.SaturationBrightnessSquare);
			// Bare entry; SpinnerVisibility and SpinWrapping are described on the edit boxes, not
			// on this type.
			yield return new TypeMetadata(TypeIdentifiers.Spinner);
			// Final yield; after it the method body ends, which completes the iterator, so a new
			// entry belongs before the closing brace and is returned at the position where it is
			// written.
			yield return new TypeMetadata(TypeIdentifiers.SpinnerButtonPanel);
		}
	}
}
