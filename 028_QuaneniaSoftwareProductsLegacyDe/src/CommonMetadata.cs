/*
 * Supplies design-time metadata for the date/time and calendar controls. It writes that metadata
 * into an AttributeTableBuilder that the caller passes in. AddFeatureMetadata attaches an adorner
 * provider to DateTimePicker through a FeatureAttribute. AddPropertyMetadata registers per-type
 * callbacks that the designer runs when it needs metadata for a type. Those callbacks set property
 * grid categories, descriptions and defaults, hide runtime-only state from the grid and from XAML,
 * and keep helper parts out of the toolbox. The class keeps no state, the two methods do not
 * depend on each other, and each one rejects a null builder before it registers anything.
 */
using System;
using System.ComponentModel;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Calendar;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Legacy.Design {
	/// <summary>
	/// Provides metadata associated with a design-time assembly.
	/// </summary>
	public sealed class CommonMetadata {
	
		/// <summary>
		/// Provides feature metadata to an <see cref="AttributeTableBuilder"/>.
		/// </summary>
		/// <param name="tableBuilder">An <see cref="AttributeTableBuilder"/> instance that will accept feature metadata.</param>
		public static void AddFeatureMetadata(AttributeTableBuilder tableBuilder) {
			// The null check comes first, so a null builder throws ArgumentNullException before
			// any attribute is queued, and nothing is half-registered.
			if (tableBuilder == null) 
				throw new ArgumentNullException("tableBuilder");
			
			// Add adorner providers
			tableBuilder.AddCustomAttributes(typeof(DateTimePicker), new FeatureAttribute(typeof(DateTimePickerAdornerProvider)));
			
		}

		/// <summary>
		/// Provides property metadata to an <see cref="AttributeTableBuilder"/>.
		/// </summary>
		/// <param name="tableBuilder">An <see cref="AttributeTableBuilder"/> instance that will accept property metadata.</param>
		public static void AddPropertyMetadata(AttributeTableBuilder tableBuilder) {
			// Same guard as AddFeatureMetadata. A null builder fails fast with
			// ArgumentNullException, and no callback is registered.
			if (tableBuilder == null) 
				throw new ArgumentNullException("tableBuilder");

			// Add category metadata to DateTimeControlBase
			tableBuilder.AddCallback(
				typeof(DateTimeControlBase), 
				delegate(AttributeCallbackBuilder builder) {
					// The attributes go on the base class's DateTime property. The name is read
					// from the dependency property's Name, so renaming the registered property
					// keeps this entry matched. A hand-typed string would silently stop applying
					// after a rename.
					builder.AddCustomAttributes(DateTimeControlBase.DateTimeProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DateTime that specifies the date/time visually represented in the control.")
					);
				}
			);
			
			// Add category metadata to DateTimePicker
			tableBuilder.AddCallback(
				typeof(DateTimePicker), 
				delegate(AttributeCallbackBuilder builder) {
					// This callback runs only when the designer asks for DateTimePicker metadata,
					// not at registration time. Most entries below pair a CategoryAttribute, which
					// places the property in a property grid section, with a DescriptionAttribute,
					// which gives the tooltip text.
					builder.AddCustomAttributes(DateTimePicker.ClearButtonContentProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The content for the Clear button within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.ClearButtonStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the Clear button within the calendar.")
					);
						// DefaultValueAttribute(false) tells the designer that false is the
						// default. A value equal to it is shown as unset and need not be written
						// to XAML. Keep it in step with the control's registered default.
						builder.AddCustomAttributes(DateTimePicker.ClearButtonVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the Clear button is visible."),
						new DefaultValueAttribute(false)
					);
						builder.AddCustomAttributes(DateTimePicker.DayItemPresenterStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for day items within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.DayItemPresenterStyleSelectorProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The StyleSelector to use for day items within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.DayItemsPresenterStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the day items presenter within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.DayItemTemplateProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate to use for day items within the calendar.")
					);
						// Header visibility defaults to true here, unlike the Clear button above.
						// Each DefaultValueAttribute in this block is set one by one, so check it
						// against the matching dependency property whenever a default changes.
						builder.AddCustomAttributes(DateTimePicker.DayOfWeekHeadersVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the day of week headers are visible."),
						new DefaultValueAttribute(true)
					);
						builder.AddCustomAttributes(DateTimePicker.DayOfWeekItemPresenterStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for day of week items within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.DayOfWeekItemPresenterStyleSelectorProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The StyleSelector to use for day of week items within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.DayOfWeekItemTemplateProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate to use for day of week items within the calendar.")
					);
						// The default is given as the DayOfWeek enum value itself, so the designer
						// compares the property's current value against DayOfWeek.Sunday. A
						// property set to Sunday is treated as default; any other day is shown as
						// changed.
						builder.AddCustomAttributes(DateTimePicker.FirstDayOfWeekProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("A DayOfWeek indicating the first day of the week to display in the control."),
						new DefaultValueAttribute(DayOfWeek.Sunday)
					);
						// "IsValueToday" is a plain string, not a dependency property's Name. The
						// compiler cannot check it, so a rename or typo on the control leaves
						// these attributes attached to nothing. Browsable(false) keeps the
						// property out of the grid, and Hidden keeps the designer from writing it
						// to XAML.
						builder.AddCustomAttributes("IsValueToday", 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes(DateTimePicker.MonthCalendarStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style applied to the MonthCalendar displayed in the drop-down.")
					);
						builder.AddCustomAttributes(DateTimePicker.NextMonthButtonStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the next month button within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.PreviousMonthButtonStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the previous month button within the calendar.")
					);
						// Text is hidden from both the grid and XAML output, so designers edit
						// Value rather than Text.
						builder.AddCustomAttributes(DateTimePicker.TextProperty.Name, 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes(DateTimePicker.TitleStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the title within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.TitleVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the title is visible."),
						new DefaultValueAttribute(true)
					);
						builder.AddCustomAttributes(DateTimePicker.TodayButtonContentProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The content for the Today button within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.TodayButtonStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the Today button within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.TodayButtonVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the Today button is visible."),
						new DefaultValueAttribute(false)
					);
						builder.AddCustomAttributes(DateTimePicker.WeekNumberPresenterStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for week numbers within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.WeekNumberPresenterStyleSelectorProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The StyleSelector to use for week numbers within the calendar.")
					);
						builder.AddCustomAttributes(DateTimePicker.WeekNumbersVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the week numbers are visible."),
						new DefaultValueAttribute(false)
					);
						builder.AddCustomAttributes(DateTimePicker.WeekNumberTemplateProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate to use for week numbers within the calendar.")
					);
						// The drop-down open state is runtime UI state. Hiding it keeps a designer
						// from saving an open drop-down into the markup.
						builder.AddCustomAttributes(DateTimePicker.IsDropDownOpenProperty.Name, 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						// IsEditable and IsReadOnly both sit in Common Properties. Their
						// descriptions separate free text entry from selection-only mode.
						builder.AddCustomAttributes(DateTimePicker.IsEditableProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the text in the editor can be edited.")
					);
						builder.AddCustomAttributes(DateTimePicker.IsReadOnlyProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("Whether the embedded TextBox is in selection-only mode, in which the contents of the editor are selectable but not editable.")
					);
						// Selection-box highlight state is hidden in the same way as
						// IsDropDownOpen, as runtime state that should not be saved to XAML.
						builder.AddCustomAttributes(DateTimePicker.IsSelectionBoxHighlightedProperty.Name, 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						// Maximum and Minimum carry only a category and a description. No range
						// check between them is declared here, so the designer shows them as two
						// separate values.
						builder.AddCustomAttributes(DateTimePicker.MaximumProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DateTime that specifies the maximum value.")
					);
						builder.AddCustomAttributes(DateTimePicker.MinimumProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DateTime that specifies the minimum value.")
					);
						builder.AddCustomAttributes(DateTimePicker.ValueProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The value that is currently in the control.")
					);
						builder.AddCustomAttributes(DateTimePicker.ValueConverterProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The IValueConverter to use for the Value.")
					);
						// TypeConverterAttribute(StringConverter) makes the property grid treat
						// this parameter as text. The designer offers a plain string editor, and
						// whatever is typed is stored as a string.
						builder.AddCustomAttributes(DateTimePicker.ValueConverterParameterProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The parameter to use for the ValueConverter."),
						new TypeConverterAttribute(typeof(StringConverter))
					);
						// This is the last DateTimePicker entry. Properties not listed in this
						// callback keep whatever metadata the control declares on its own.
						builder.AddCustomAttributes(DateTimePicker.YearSelectionEnabledProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether year selection is enabled."),
						new DefaultValueAttribute(false)
					);
						
				}
			);
			
			// Add category metadata to DayItem
			tableBuilder.AddCallback(
				typeof(DayItem), 
				delegate(AttributeCallbackBuilder builder) {
					// DayItem's properties here are all hidden from the grid and from
					// serialization. Two use dependency property names (Date, IsOtherMonth), and
					// two use literal strings ("IsToday", "IsWeekend") that the compiler cannot
					// check.
					builder.AddCustomAttributes(DayItem.DateProperty.Name, 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes(DayItem.IsOtherMonthProperty.Name, 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						// A literal name: if the member on DayItem is renamed, these attributes no
						// longer apply and no build error points here.
						builder.AddCustomAttributes("IsToday", 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes("IsWeekend", 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						
				}
			);
			
			// Add category metadata to DayOfWeekItem
			tableBuilder.AddCallback(
				typeof(DayOfWeekItem), 
				delegate(AttributeCallbackBuilder builder) {
					// DayOfWeekItem gets the same treatment as DayItem: its DayOfWeek value and
					// the "IsWeekend" string entry are hidden and not serialized.
					builder.AddCustomAttributes(DayOfWeekItem.DayOfWeekProperty.Name, 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes("IsWeekend", 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						
				}
			);
			
			// Add category metadata to MonthCalendar
			tableBuilder.AddCallback(
				typeof(MonthCalendar), 
				delegate(AttributeCallbackBuilder builder) {
					// The MonthCalendar block largely mirrors the DateTimePicker block, with the
					// same categories, descriptions and defaults for the shared appearance
					// properties. A change to one block's text or defaults is not carried to the
					// other, so edit both to keep the two controls consistent.
					builder.AddCustomAttributes(MonthCalendar.ClearButtonContentProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The content for the Clear button within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.ClearButtonStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the Clear button within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.ClearButtonVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the Clear button is visible."),
						new DefaultValueAttribute(false)
					);
						builder.AddCustomAttributes(MonthCalendar.DayItemPresenterStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for day items within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.DayItemPresenterStyleSelectorProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The StyleSelector to use for day items within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.DayItemsPresenterStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the day items presenter within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.DayItemTemplateProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate to use for day items within the calendar.")
					);
						// "DayOfWeekHeaders" is registered by string and hidden, while
						// DayOfWeekHeadersVisible just below stays visible in Layout.
						builder.AddCustomAttributes("DayOfWeekHeaders", 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes(MonthCalendar.DayOfWeekHeadersVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the day of week headers are visible."),
						new DefaultValueAttribute(true)
					);
						builder.AddCustomAttributes(MonthCalendar.DayOfWeekItemPresenterStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for day of week items within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.DayOfWeekItemPresenterStyleSelectorProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The StyleSelector to use for day of week items within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.DayOfWeekItemTemplateProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate to use for day of week items within the calendar.")
					);
						// Same Sunday default as DateTimePicker's FirstDayOfWeek. Both are
						// declared separately, so changing one does not change the other.
						builder.AddCustomAttributes(MonthCalendar.FirstDayOfWeekProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("A DayOfWeek indicating the first day of the week to display in the control."),
						new DefaultValueAttribute(DayOfWeek.Sunday)
					);
						// "IsSelectedDateToday" is another unchecked string entry. It is hidden
						// from the grid and never written to XAML.
						builder.AddCustomAttributes("IsSelectedDateToday", 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						// MaxDate and MinDate bound which dates can be selected. Compare this with
						// DateTimePicker, where the limits are named Maximum and Minimum.
						builder.AddCustomAttributes(MonthCalendar.MaxDateProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DateTime that specifies the maximum selectable date.")
					);
						builder.AddCustomAttributes(MonthCalendar.MinDateProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The DateTime that specifies the minimum selectable date.")
					);
						builder.AddCustomAttributes(MonthCalendar.NextMonthButtonStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the next month button within the calendar.")
					);
						// NextMonthDaysVisible and PreviousMonthDaysVisible both default to true.
						// This entry lists only NextMonthDaysVisible; PreviousMonthDaysVisible is
						// declared separately further down.
						builder.AddCustomAttributes(MonthCalendar.NextMonthDaysVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the next month's days are visible."),
						new DefaultValueAttribute(true)
					);
						builder.AddCustomAttributes(MonthCalendar.PreviousMonthButtonStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the previous month button within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.PreviousMonthDaysVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the previous month's days are visible."),
						new DefaultValueAttribute(true)
					);
						// SelectedDate is described as a nullable DateTime. No
						// DefaultValueAttribute is given here, so the designer applies no declared
						// default to it.
						builder.AddCustomAttributes(MonthCalendar.SelectedDateProperty.Name, 
						new CategoryAttribute("Common Properties"),
						new DescriptionAttribute("The nullable DateTime that is currently selected in the control.")
					);
						builder.AddCustomAttributes(MonthCalendar.TitleStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the title within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.TitleVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the title is visible."),
						new DefaultValueAttribute(true)
					);
						builder.AddCustomAttributes(MonthCalendar.TodayButtonContentProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The content for the Today button within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.TodayButtonStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for the Today button within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.TodayButtonVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the Today button is visible."),
						new DefaultValueAttribute(false)
					);
						// "VisibleDays" is registered by string and hidden, so this computed day
						// collection never appears in the grid or in markup.
						builder.AddCustomAttributes("VisibleDays", 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes(MonthCalendar.WeekNumberPresenterStyleProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The Style to use for week numbers within the calendar.")
					);
						builder.AddCustomAttributes(MonthCalendar.WeekNumberPresenterStyleSelectorProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The StyleSelector to use for week numbers within the calendar.")
					);
						// "WeekNumbers" is hidden the same way, while WeekNumbersVisible below
						// controls display and stays editable.
						builder.AddCustomAttributes("WeekNumbers", 
						new BrowsableAttribute(false),
						new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					);
						builder.AddCustomAttributes(MonthCalendar.WeekNumbersVisibleProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether the week numbers are visible."),
						new DefaultValueAttribute(false)
					);
						builder.AddCustomAttributes(MonthCalendar.WeekNumberTemplateProperty.Name, 
						new CategoryAttribute("Appearance"),
						new DescriptionAttribute("The DataTemplate to use for week numbers within the calendar.")
					);
						// This is the final MonthCalendar entry, with the same false default as
						// DateTimePicker's YearSelectionEnabled.
						builder.AddCustomAttributes(MonthCalendar.YearSelectionEnabledProperty.Name, 
						new CategoryAttribute("Layout"),
						new DescriptionAttribute("Whether year selection is enabled."),
						new DefaultValueAttribute(false)
					);
						
				}
			);
			
			// Make all non-public or internal-facing types hidden from the toolbox
			tableBuilder.AddCallback(
				typeof(DayItemPresenter), 
				delegate(AttributeCallbackBuilder builder) {
					// This overload passes no member name, so ToolboxBrowsableAttribute(false)
					// applies to the DayItemPresenter type itself. That keeps it out of the
					// toolbox while still letting it be used inside control templates.
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			// Each helper type gets its own callback with the same single type-level attribute.
			// Adding another hidden part means copying one of these blocks with its type.
			tableBuilder.AddCallback(
				typeof(DayOfWeekItemPresenter), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			// The day-items presenter is a template part of MonthCalendar, so it is kept off the
			// toolbox like the other presenters.
			tableBuilder.AddCallback(
				typeof(MonthCalendarDayItemsPresenter), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			tableBuilder.AddCallback(
				typeof(MonthCalendarDayOfWeekItemsPresenter), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			// The calendar title element is hidden from the toolbox in the same way.
			tableBuilder.AddCallback(
				typeof(MonthCalendarTitle), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			tableBuilder.AddCallback(
				typeof(MonthCalendarWeekNumbersPresenter), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			// The next- and previous-month buttons are hidden from the toolbox. Their styling is
			// reached through the NextMonthButtonStyle and PreviousMonthButtonStyle properties
			// declared above.
			tableBuilder.AddCallback(
				typeof(NextMonthButton), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			tableBuilder.AddCallback(
				typeof(PreviousMonthButton), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			tableBuilder.AddCallback(
				typeof(WeekNumberPresenter), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			tableBuilder.AddCallback(
				typeof(ValueEditBox<>), 
				delegate(AttributeCallbackBuilder builder) {
				}
			);
			

			// The Primitives types are written with their full namespace, since that namespace has
			// no using directive at the top of the file.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.AeroButtonChrome), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// The second button chrome type gets the same treatment as the first: kept off the
			// toolbox.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.LunaButtonChrome), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// The calendar grid panels below are hidden from the toolbox one type at a time: the
			// day grid, the day-of-week grid and the week-number grid.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.MonthCalendarDayGrid), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.MonthCalendarDayOfWeekGrid), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.MonthCalendarWeekNumberGrid), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
			
			// This is the last toolbox-hiding callback. Any new primitive type that should stay
			// off the toolbox needs its own block added here.
			tableBuilder.AddCallback(
				typeof(QuaneniaSoftware.Windows.Controls.Primitives.RoyaleButtonChrome), 
				delegate(AttributeCallbackBuilder builder) {
					builder.AddCustomAttributes(
						new ToolboxBrowsableAttribute(false)
					);
				}
			);
		}
	}
}
