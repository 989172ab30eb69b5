/*
 * Implements a drop-down date picker whose nullable DateTime value can be typed into a templated
 * text box or picked from a templated MonthCalendar shown in a popup. Each edit marks the text
 * modified. The text is converted back to a date only at commit points: losing focus, Enter,
 * opening the drop-down, or focus leaving the control's focus scope. The value is then formatted
 * back into the text box through the same value converter. A private flag set shared by the
 * handlers suppresses the text refresh and popup close while a commit writes Value, and skips the
 * lost-focus commit while a context menu is open. Value is clamped to Minimum and Maximum, and
 * Maximum is itself kept at or above Minimum.
 */
namespace QuaneniaSoftware.Windows.Controls.Calendar {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.ComponentModel;
    using System.Windows.Threading;
    using System.Globalization;
    using QuaneniaSoftware.Windows.Data;
    using System.Diagnostics.CodeAnalysis;
    [TemplatePart(Name="PART_EditableTextBox", Type=typeof(TextBox))]
    [TemplatePart(Name="PART_MonthCalendar", Type=typeof(MonthCalendar))]
    [StyleTypedProperty(Property="MonthCalendarStyle", StyleTargetType=typeof(MonthCalendar))]
    public class DateTimePicker : ValueEditBox<Nullable<DateTime>> {
        /// <summary>
        /// Template text box; null until OnApplyTemplate finds a TextBox named
        /// PART_EditableTextBox, and looked up again on each template application.
        /// </summary>
        private TextBox EditableTextBox;
        /// <summary>
        /// Bit flags shared by the focus, key, context-menu and value handlers; PickerFlags lists
        /// what each bit means.
        /// </summary>
        private DateTimePicker.PickerFlagSet flags;
        /// <summary>
        /// Template calendar from PART_MonthCalendar; it holds the selection that Enter,
        /// Alt+Up/Down and SelectedDateCommitted copy into Value.
        /// </summary>
        private MonthCalendar MonthCalendar;
        /// <summary>
        /// Bubbling event raised by PrivateCommitEditableText when converting the typed text throws
        /// FormatException.
        /// </summary>
        public static readonly RoutedEvent InvalidTextEvent;
        /// <summary>
        /// Key for the read-only Text property; only the private Text setter writes through it,
        /// mirroring the text box contents.
        /// </summary>
        private static readonly DependencyPropertyKey TextPropertyKey;
        public static readonly DependencyProperty ClearButtonContentProperty;
        public static readonly DependencyProperty ClearButtonStyleProperty;
        public static readonly DependencyProperty ClearButtonVisibleProperty;
        public static readonly DependencyProperty DayItemPresenterStyleProperty;
        public static readonly DependencyProperty DayItemPresenterStyleSelectorProperty;
        public static readonly DependencyProperty DayItemsPresenterStyleProperty;
        public static readonly DependencyProperty DayItemTemplateProperty;
        public static readonly DependencyProperty DayOfWeekHeadersVisibleProperty;
        public static readonly DependencyProperty DayOfWeekItemPresenterStyleProperty;
        public static readonly DependencyProperty DayOfWeekItemPresenterStyleSelectorProperty;
        public static readonly DependencyProperty DayOfWeekItemTemplateProperty;
        public static readonly DependencyProperty FirstDayOfWeekProperty;
        public static readonly DependencyProperty MaximumProperty;
        public static readonly DependencyProperty MinimumProperty;
        public static readonly DependencyProperty MonthCalendarStyleProperty;
        public static readonly DependencyProperty NextMonthButtonStyleProperty;
        public static readonly DependencyProperty PreviousMonthButtonStyleProperty;
        public static readonly DependencyProperty TextProperty;
        public static readonly DependencyProperty TitleStyleProperty;
        public static readonly DependencyProperty TitleVisibleProperty;
        public static readonly DependencyProperty TodayButtonContentProperty;
        public static readonly DependencyProperty TodayButtonStyleProperty;
        public static readonly DependencyProperty TodayButtonVisibleProperty;
        public static readonly DependencyProperty WeekNumberPresenterStyleProperty;
        public static readonly DependencyProperty WeekNumberPresenterStyleSelectorProperty;
        public static readonly DependencyProperty WeekNumbersVisibleProperty;
        public static readonly DependencyProperty WeekNumberTemplateProperty;
        public static readonly DependencyProperty YearSelectionEnabledProperty;
        [Description("Occurs after an invalid date/time string is entered into an editable DateTimePicker.")]
        public event RoutedEventHandler InvalidText {
            add {
                base.AddHandler(DateTimePicker.InvalidTextEvent, value);
            }
            remove {
                base.RemoveHandler(DateTimePicker.InvalidTextEvent, value);
            }
        }
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static DateTimePicker() {
            DateTimePicker.InvalidTextEvent = EventManager.RegisterRoutedEvent("InvalidText", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DateTimePicker));
            // Default is the empty string; the value changes only when the text box raises
            // TextChanged.
            DateTimePicker.TextPropertyKey = DependencyProperty.RegisterReadOnly("Text", typeof(string), typeof(DateTimePicker), new FrameworkPropertyMetadata(string.Empty));
            // AddOwner reuses MonthCalendar's property identifier and its metadata, so the same
            // property can be set on either control.
            DateTimePicker.ClearButtonContentProperty = MonthCalendar.ClearButtonContentProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.ClearButtonStyleProperty = MonthCalendar.ClearButtonStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.ClearButtonVisibleProperty = MonthCalendar.ClearButtonVisibleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.DayItemPresenterStyleProperty = MonthCalendar.DayItemPresenterStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.DayItemPresenterStyleSelectorProperty = MonthCalendar.DayItemPresenterStyleSelectorProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.DayItemsPresenterStyleProperty = MonthCalendar.DayItemsPresenterStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.DayItemTemplateProperty = MonthCalendar.DayItemTemplateProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.DayOfWeekHeadersVisibleProperty = MonthCalendar.DayOfWeekHeadersVisibleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.DayOfWeekItemPresenterStyleProperty = MonthCalendar.DayOfWeekItemPresenterStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.DayOfWeekItemPresenterStyleSelectorProperty = MonthCalendar.DayOfWeekItemPresenterStyleSelectorProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.DayOfWeekItemTemplateProperty = MonthCalendar.DayOfWeekItemTemplateProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.FirstDayOfWeekProperty = MonthCalendar.FirstDayOfWeekProperty.AddOwner(typeof(DateTimePicker));
            // Maximum defaults to the helper's largest supported date; a change re-coerces Value,
            // and CoerceMaximumValue keeps Maximum no lower than Minimum.
            DateTimePicker.MaximumProperty = DependencyProperty.Register("Maximum", typeof(DateTime), typeof(DateTimePicker), new FrameworkPropertyMetadata(DateTimeHelper.MaxSupportedDateTime, new PropertyChangedCallback(DateTimePicker.OnMaximumPropertyChanged), new CoerceValueCallback(DateTimePicker.CoerceMaximumValue)));
            // Minimum has no coercion of its own; its change callback re-coerces Maximum and Value
            // instead.
            DateTimePicker.MinimumProperty = DependencyProperty.Register("Minimum", typeof(DateTime), typeof(DateTimePicker), new FrameworkPropertyMetadata(DateTimeHelper.MinSupportedDateTime, new PropertyChangedCallback(DateTimePicker.OnMinimumPropertyChanged)));
            DateTimePicker.MonthCalendarStyleProperty = DependencyProperty.Register("MonthCalendarStyle", typeof(Style), typeof(DateTimePicker), new FrameworkPropertyMetadata(null));
            DateTimePicker.NextMonthButtonStyleProperty = MonthCalendar.NextMonthButtonStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.PreviousMonthButtonStyleProperty = MonthCalendar.PreviousMonthButtonStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.TextProperty = DateTimePicker.TextPropertyKey.DependencyProperty;
            DateTimePicker.TitleStyleProperty = MonthCalendar.TitleStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.TitleVisibleProperty = MonthCalendar.TitleVisibleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.TodayButtonContentProperty = MonthCalendar.TodayButtonContentProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.TodayButtonStyleProperty = MonthCalendar.TodayButtonStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.TodayButtonVisibleProperty = MonthCalendar.TodayButtonVisibleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.WeekNumberPresenterStyleProperty = MonthCalendar.WeekNumberPresenterStyleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.WeekNumberPresenterStyleSelectorProperty = MonthCalendar.WeekNumberPresenterStyleSelectorProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.WeekNumbersVisibleProperty = MonthCalendar.WeekNumbersVisibleProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.WeekNumberTemplateProperty = MonthCalendar.WeekNumberTemplateProperty.AddOwner(typeof(DateTimePicker));
            DateTimePicker.YearSelectionEnabledProperty = MonthCalendar.YearSelectionEnabledProperty.AddOwner(typeof(DateTimePicker));
            // The default converter formats with the pattern passed as ValueConverterParameter,
            // long date by default; changing either property reformats the text box at once
            // through OnValueConverterPropertyChanged.
            ValueEditBox<Nullable<DateTime>>.ValueConverterProperty.OverrideMetadata(typeof(DateTimePicker), new FrameworkPropertyMetadata(new DateTimeFormatPatternConverter(), new PropertyChangedCallback(DateTimePicker.OnValueConverterPropertyChanged)));
            ValueEditBox<Nullable<DateTime>>.ValueConverterParameterProperty.OverrideMetadata(typeof(DateTimePicker), new FrameworkPropertyMetadata(DateTimeFormatPattern.LongDate, new PropertyChangedCallback(DateTimePicker.OnValueConverterPropertyChanged)));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimePicker), new FrameworkPropertyMetadata(typeof(DateTimePicker)));
            // Arrow keys do not move focus around the control, leaving them to the text box and
            // calendar; Tab moves through the control's children before leaving it.
            KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(DateTimePicker), new FrameworkPropertyMetadata(KeyboardNavigationMode.None));
            KeyboardNavigation.TabNavigationProperty.OverrideMetadata(typeof(DateTimePicker), new FrameworkPropertyMetadata(KeyboardNavigationMode.Local));
            // handledEventsToo is true for both context-menu handlers, so the OpeningContextMenu
            // flag tracks the menu even when a child such as the text box has already handled the
            // event.
            EventManager.RegisterClassHandler(typeof(DateTimePicker), ContextMenuService.ContextMenuOpeningEvent, new ContextMenuEventHandler(DateTimePicker.OnContextMenuOpening), true);
            EventManager.RegisterClassHandler(typeof(DateTimePicker), ContextMenuService.ContextMenuClosingEvent, new ContextMenuEventHandler(DateTimePicker.OnContextMenuClosing), true);
            EventManager.RegisterClassHandler(typeof(DateTimePicker), DateTimePicker.InvalidTextEvent, new RoutedEventHandler(DateTimePicker.OnInvalidTextPrivate));
            // KeyDown is handled at class level for Enter, Escape and Alt+Up/Down; other keys pass
            // through untouched.
            EventManager.RegisterClassHandler(typeof(DateTimePicker), Keyboard.KeyDownEvent, new KeyEventHandler(DateTimePicker.OnKeyDown));
            // The calendar's SelectedDateCommitted bubbles up here to copy the chosen date into
            // Value and close the popup.
            EventManager.RegisterClassHandler(typeof(DateTimePicker), MonthCalendar.SelectedDateCommittedEvent, new RoutedEventHandler(DateTimePicker.OnSelectedDateCommitted));
        }
        public DateTimePicker() : base() {
            // Each instance gets its own flag set with all bits cleared.
            this.flags = new DateTimePicker.PickerFlagSet();
        }
        /// <summary>
        /// Keeps Maximum at or above Minimum. If Minimum is day 10 of a month and Maximum is set to
        /// day 5, Maximum reads as day 10. The local value of day 5 is kept and takes effect again
        /// once Minimum drops below it and Maximum is re-coerced.
        /// </summary>
        private static object CoerceMaximumValue(DependencyObject d, object baseValue) {
            if ((DateTime)baseValue < ((DateTimePicker)d).Minimum) {
                return ((DateTimePicker)d).Minimum;
            }
            else {
                return (DateTime)baseValue;
            }
        }
        /// <summary>
        /// Parses the trimmed text box text into Value and returns false on FormatException. Blank
        /// text yields null, and unparseable text does too, because value2 stays null when the
        /// conversion throws. The resulting value may still be clamped by CoerceValuePropertyValue,
        /// and the text is then reformatted from Value.
        /// </summary>
        private bool PrivateCommitEditableText() {
            if (this.EditableTextBox == null) {
                return false;
            }
            // Cleared up front; the reformatting below sets it again through TextChanged whenever
            // the formatted text differs from what was typed.
            this.flags.SetFlag(DateTimePicker.PickerFlags.TextModified, false);
            IValueConverter valueConverter = this.ValueConverter;
            // Without a converter, a default DateTimeFormatPatternConverter is used, still
            // receiving ValueConverterParameter.
            if (valueConverter == null) {
                valueConverter = new DateTimeFormatPatternConverter();
            }
            Nullable<DateTime> value2 = null;
            bool wasSuccessful = true;
            try {
                if (this.EditableTextBox.Text.Trim().Length > 0) {
                    // The as cast turns any ConvertBack result that is not a DateTime into null.
                    value2 = valueConverter.ConvertBack(this.EditableTextBox.Text.Trim(), typeof(DateTime), this.ValueConverterParameter, CultureInfo.CurrentCulture) as Nullable<DateTime>;
                }
            }
            catch (FormatException) {
                wasSuccessful = false;
            }
            // While this flag is set, OnValueChanged skips its own text refresh and popup close;
            // the text is refreshed explicitly below instead. The finally block clears the flag
            // even if setting Value throws.
            this.flags.SetFlag(DateTimePicker.PickerFlags.IgnoreValuePropertyChanged, true);
            try {
                // Comparing first avoids a Value write when the parsed date equals the current
                // one.
                if (this.Value != value2) {
                    this.Value = value2;
                }
                this.PrivateUpdateEditableText();
            }
            finally {
                this.flags.SetFlag(DateTimePicker.PickerFlags.IgnoreValuePropertyChanged, false);
            }
            // Raised only after the flag is cleared and the text rewritten, so InvalidText
            // handlers see the final Value and text.
            if (!wasSuccessful) {
                base.RaiseEvent(new RoutedEventArgs(DateTimePicker.InvalidTextEvent, this));
            }
            return wasSuccessful;
        }
        /// <summary>
        /// Formats Value with the current converter and parameter in the current culture and writes
        /// the result to the text box.
        /// </summary>
        private void PrivateUpdateEditableText() {
            if (this.EditableTextBox == null) {
                return;
            }
            IValueConverter valueConverter = this.ValueConverter;
            if (valueConverter == null) {
                valueConverter = new DateTimeFormatPatternConverter();
            }
            string text = valueConverter.Convert(this.Value, typeof(string), this.ValueConverterParameter, CultureInfo.CurrentCulture) as string;
            // Assigning only when different avoids a TextChanged, which would mark the text
            // modified without an edit; when it does assign, TextChanged also updates the
            // read-only Text property.
            if (this.EditableTextBox.Text != text) {
                this.EditableTextBox.Text = text;
            }
        }
        /// <summary>
        /// Both part lookups use as, so a part of the wrong type is treated as absent.
        /// </summary>
        private TextBox PrivateGetEditableTextBoxTemplateChild() {
            return base.GetTemplateChild("PART_EditableTextBox") as TextBox;
        }
        private MonthCalendar PrivateGetMonthCalendarTemplateChild() {
            return base.GetTemplateChild("PART_MonthCalendar") as MonthCalendar;
        }
        /// <summary>
        /// Clearing the flag when the menu closes lets lost-focus commits resume.
        /// </summary>
        private static void OnContextMenuClosing(object sender, ContextMenuEventArgs e) {
            ((DateTimePicker)sender).flags.SetFlag(DateTimePicker.PickerFlags.OpeningContextMenu, false);
        }
        /// <summary>
        /// Set while a context menu opens, so the text box losing focus to the menu does not commit
        /// half-typed text.
        /// </summary>
        private static void OnContextMenuOpening(object sender, ContextMenuEventArgs e) {
            ((DateTimePicker)sender).flags.SetFlag(DateTimePicker.PickerFlags.OpeningContextMenu, true);
        }
        /// <summary>
        /// Selects all text on focus only when no mouse button is down, so a click into the box
        /// keeps the caret where it lands.
        /// </summary>
        private void OnEditableTextBoxGotFocus(object sender, RoutedEventArgs e) {
            if (this.EditableTextBox != null && Mouse.LeftButton == MouseButtonState.Released && Mouse.MiddleButton == MouseButtonState.Released && Mouse.RightButton == MouseButtonState.Released) {
                this.EditableTextBox.SelectAll();
            }
        }
        /// <summary>
        /// Commits only when the text changed since the last commit and no context menu is open; a
        /// successful commit refreshes the text once more.
        /// </summary>
        private void OnEditableTextBoxLostFocus(object sender, RoutedEventArgs e) {
            if (!this.flags.GetFlag(DateTimePicker.PickerFlags.TextModified) || this.flags.GetFlag(DateTimePicker.PickerFlags.OpeningContextMenu)) {
                return;
            }
            if (this.PrivateCommitEditableText()) {
                this.PrivateUpdateEditableText();
            }
        }
        /// <summary>
        /// Every change, including writes made by PrivateUpdateEditableText, copies the text into
        /// Text and marks it modified.
        /// </summary>
        private void OnEditableTextBoxTextChanged(object sender, TextChangedEventArgs e) {
            if (this.EditableTextBox != null) {
                this.Text = this.EditableTextBox.Text;
            }
            this.flags.SetFlag(DateTimePicker.PickerFlags.TextModified, true);
        }
        /// <summary>
        /// Class handler that forwards InvalidText to the virtual OnInvalidText, so subclasses can
        /// react without subscribing.
        /// </summary>
        private static void OnInvalidTextPrivate(object sender, RoutedEventArgs e) {
            ((DateTimePicker)sender).OnInvalidText(e);
        }
        /// <summary>
        /// Alt-modified keys arrive as Key.System, so the real key is read from SystemKey; this
        /// lets Alt+Up/Down reach the check below.
        /// </summary>
        private static void OnKeyDown(object sender, KeyEventArgs e) {
            Key key = e.Key;
            if (key == Key.System) {
                key = e.SystemKey;
            }
            DateTimePicker picker = (DateTimePicker)sender;
            switch (key) {
                case Key.Return: {
                    // Enter in the text box commits it. The key is marked handled only if Value
                    // changed, so an Enter that leaves Value unchanged keeps routing to outer
                    // handlers.
                    if (picker.EditableTextBox != null && picker.EditableTextBox.IsKeyboardFocusWithin) {
                        Nullable<DateTime> value = picker.Value;
                        picker.PrivateCommitEditableText();
                        if (picker.Value != value) {
                            e.Handled = true;
                        }
                    }
                    else if (picker.MonthCalendar != null && picker.MonthCalendar.IsKeyboardFocusWithin) {
                        e.Handled = true;
                        if (!picker.IsReadOnly) {
                            picker.Value = picker.MonthCalendar.SelectedDate;
                        }
                    }
                    // When ClosePopup returns true, the key is marked handled in either branch.
                    if (picker.ClosePopup()) {
                        e.Handled = true;
                    }
                    return;
                }

                case Key.Escape: {
                    // Escape is marked handled only when ClosePopup returns true; otherwise it
                    // keeps routing.
                    e.Handled = picker.ClosePopup();
                    return;
                }

            }
            // Alt+Up or Alt+Down toggles the drop-down; closing it this way copies the calendar
            // selection into Value unless the picker is read-only.
            if ((key == Key.Up || key == Key.Down) && (e.KeyboardDevice.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt) {
                e.Handled = true;
                picker.IsDropDownOpen = !picker.IsDropDownOpen;
                if (!picker.IsDropDownOpen && !picker.IsReadOnly) {
                    picker.Value = picker.MonthCalendar.SelectedDate;
                }
                return;
            }
        }
        /// <summary>
        /// Re-coerces Value so it is clamped against the new Maximum.
        /// </summary>
        private static void OnMaximumPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((DateTimePicker)d).CoerceValue(ValueEditBox<Nullable<DateTime>>.ValueProperty);
        }
        /// <summary>
        /// Maximum is re-coerced before Value, so Value is clamped against an already adjusted
        /// Maximum: raising Minimum above Maximum first lifts Maximum, then Value.
        /// </summary>
        private static void OnMinimumPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            DateTimePicker c = (DateTimePicker)d;
            c.CoerceValue(DateTimePicker.MaximumProperty);
            c.CoerceValue(ValueEditBox<Nullable<DateTime>>.ValueProperty);
        }
        /// <summary>
        /// Marks the event handled so it stops bubbling past this picker. It copies the calendar
        /// date into Value unless the picker is read-only, and closes the popup even when it is
        /// read-only.
        /// </summary>
        private static void OnSelectedDateCommitted(object sender, RoutedEventArgs e) {
            DateTimePicker picker = (DateTimePicker)sender;
            e.Handled = true;
            if (!picker.IsReadOnly) {
                picker.Value = picker.MonthCalendar.SelectedDate;
            }
            picker.ClosePopup();
        }
        /// <summary>
        /// Reformats the text box whenever ValueConverter or ValueConverterParameter changes.
        /// </summary>
        private static void OnValueConverterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            ((DateTimePicker)d).PrivateUpdateEditableText();
        }
        /// <summary>
        /// The picker's own code never reads this property or the other calendar appearance
        /// wrappers below; they only get and set the shared values.
        /// </summary>
        public object ClearButtonContent {
            get {
                return this.GetValue(ClearButtonContentProperty);
            }
            set {
                this.SetValue(ClearButtonContentProperty, value);
            }
        }
        public Style ClearButtonStyle {
            get {
                return (Style)this.GetValue(ClearButtonStyleProperty);
            }
            set {
                this.SetValue(ClearButtonStyleProperty, value);
            }
        }
        public bool ClearButtonVisible {
            get {
                return (bool)this.GetValue(ClearButtonVisibleProperty);
            }
            set {
                this.SetValue(ClearButtonVisibleProperty, value);
            }
        }
        /// <summary>
        /// Clamps a non-null Value into the range Minimum to Maximum, and null passes through. With
        /// Minimum at day 10 and Maximum at day 20 of a month, day 5 becomes day 10 and day 25
        /// becomes day 20.
        /// </summary>
        protected override Nullable<DateTime> CoerceValuePropertyValue(Nullable<DateTime> value) {
            if (value.HasValue && value.Value < this.Minimum) {
                return new Nullable<DateTime>(this.Minimum);
            }
            else if (value.HasValue && value.Value > this.Maximum) {
                return new Nullable<DateTime>(this.Maximum);
            }
            return value;
        }
        public Style DayItemPresenterStyle {
            get {
                return (Style)this.GetValue(DayItemPresenterStyleProperty);
            }
            set {
                this.SetValue(DayItemPresenterStyleProperty, value);
            }
        }
        public StyleSelector DayItemPresenterStyleSelector {
            get {
                return (StyleSelector)this.GetValue(DayItemPresenterStyleSelectorProperty);
            }
            set {
                this.SetValue(DayItemPresenterStyleSelectorProperty, value);
            }
        }
        public Style DayItemsPresenterStyle {
            get {
                return (Style)this.GetValue(DayItemsPresenterStyleProperty);
            }
            set {
                this.SetValue(DayItemsPresenterStyleProperty, value);
            }
        }
        public DataTemplate DayItemTemplate {
            get {
                return (DataTemplate)this.GetValue(DayItemTemplateProperty);
            }
            set {
                this.SetValue(DayItemTemplateProperty, value);
            }
        }
        public bool DayOfWeekHeadersVisible {
            get {
                return (bool)this.GetValue(DayOfWeekHeadersVisibleProperty);
            }
            set {
                this.SetValue(DayOfWeekHeadersVisibleProperty, value);
            }
        }
        public Style DayOfWeekItemPresenterStyle {
            get {
                return (Style)this.GetValue(DayOfWeekItemPresenterStyleProperty);
            }
            set {
                this.SetValue(DayOfWeekItemPresenterStyleProperty, value);
            }
        }
        public StyleSelector DayOfWeekItemPresenterStyleSelector {
            get {
                return (StyleSelector)this.GetValue(DayOfWeekItemPresenterStyleSelectorProperty);
            }
            set {
                this.SetValue(DayOfWeekItemPresenterStyleSelectorProperty, value);
            }
        }
        public DataTemplate DayOfWeekItemTemplate {
            get {
                return (DataTemplate)this.GetValue(DayOfWeekItemTemplateProperty);
            }
            set {
                this.SetValue(DayOfWeekItemTemplateProperty, value);
            }
        }
        public DayOfWeek FirstDayOfWeek {
            get {
                return (DayOfWeek)this.GetValue(FirstDayOfWeekProperty);
            }
            set {
                this.SetValue(FirstDayOfWeekProperty, value);
            }
        }
        /// <summary>
        /// True when Value is non-null and DateTimeHelper.GetDayDelta finds zero days between it
        /// and DateTime.Today; null gives false.
        /// </summary>
        public bool IsValueToday {
            get {
                Nullable<DateTime> value = this.Value;
                if (value != null) {
                    value = this.Value;
                    return ((DateTimeHelper.GetDayDelta(value.Value, DateTime.Today) == 0));
                }
                return false;
            }
        }
        public DateTime Maximum {
            get {
                return (DateTime)this.GetValue(DateTimePicker.MaximumProperty);
            }
            set {
                this.SetValue(DateTimePicker.MaximumProperty, value);
            }
        }
        public DateTime Minimum {
            get {
                return (DateTime)this.GetValue(DateTimePicker.MinimumProperty);
            }
            set {
                this.SetValue(DateTimePicker.MinimumProperty, value);
            }
        }
        /// <summary>
        /// Registered on the picker itself rather than shared; the StyleTypedProperty attribute
        /// declares it as a style for MonthCalendar.
        /// </summary>
        public Style MonthCalendarStyle {
            get {
                return (Style)this.GetValue(MonthCalendarStyleProperty);
            }
            set {
                this.SetValue(MonthCalendarStyleProperty, value);
            }
        }
        public Style NextMonthButtonStyle {
            get {
                return (Style)this.GetValue(NextMonthButtonStyleProperty);
            }
            set {
                this.SetValue(NextMonthButtonStyleProperty, value);
            }
        }
        /// <summary>
        /// Detaches handlers from the previous text box before looking up the new parts, so a
        /// re-templated picker neither keeps events from the old box nor subscribes twice. The new
        /// box is then filled from Value and fully selected.
        /// </summary>
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            if (this.EditableTextBox != null) {
                this.EditableTextBox.TextChanged -= new TextChangedEventHandler(this.OnEditableTextBoxTextChanged);
                this.EditableTextBox.LostFocus -= new RoutedEventHandler(this.OnEditableTextBoxLostFocus);
                this.EditableTextBox.GotFocus -= new RoutedEventHandler(this.OnEditableTextBoxGotFocus);
            }
            this.EditableTextBox = this.PrivateGetEditableTextBoxTemplateChild();
            this.MonthCalendar = this.PrivateGetMonthCalendarTemplateChild();
            if (this.EditableTextBox != null) {
                this.EditableTextBox.TextChanged += new TextChangedEventHandler(this.OnEditableTextBoxTextChanged);
                this.EditableTextBox.LostFocus += new RoutedEventHandler(this.OnEditableTextBoxLostFocus);
                this.EditableTextBox.GotFocus += new RoutedEventHandler(this.OnEditableTextBoxGotFocus);
                this.PrivateUpdateEditableText();
                this.EditableTextBox.SelectAll();
            }
        }
        /// <summary>
        /// When the popup closes with focus still inside the picker, focus returns to the text box
        /// if the picker is editable, otherwise to the picker itself; focus elsewhere is left
        /// alone.
        /// </summary>
        protected override void OnDropDownClosed(RoutedEventArgs e) {
            if (this.IsKeyboardFocusWithin) {
                if (this.IsEditable) {
                    if (this.EditableTextBox != null && !this.EditableTextBox.IsKeyboardFocusWithin) {
                        this.EditableTextBox.SelectAll();
                        this.EditableTextBox.Focus();
                    }
                }
                else {
                    this.Focus();
                }
            }
        }
        /// <summary>
        /// Pending typed text is committed before the calendar shows, so the calendar opens on the
        /// same date as Value.
        /// </summary>
        protected override void OnDropDownOpened(RoutedEventArgs e) {
            base.OnDropDownOpened(e);
            if (this.IsEditable && this.EditableTextBox != null) {
                this.EditableTextBox.SelectAll();
            }
            this.PrivateCommitEditableText();
            if (this.MonthCalendar != null) {
                this.MonthCalendar.SelectedDate = this.Value;
            }
            // Focusing the calendar is queued on the dispatcher rather than done inline, so it
            // runs after this handler returns; OnSetKeyboardFocus then checks that focus is still
            // within the picker.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Send, new DispatcherOperationCallback(this.OnSetKeyboardFocus), this);
        }
        /// <summary>
        /// When the picker itself, rather than a child, receives focus in editable mode, focus is
        /// passed on to the text box.
        /// </summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
            base.OnGotKeyboardFocus(e);
            if (this.IsKeyboardFocused && this.IsEditable && this.EditableTextBox != null) {
                this.EditableTextBox.Focus();
            }
        }
        /// <summary>
        /// Empty hook called for each InvalidText event on this class; override it to react to
        /// unparseable text.
        /// </summary>
        protected virtual void OnInvalidText(RoutedEventArgs e) {
        }
        /// <summary>
        /// Commits when keyboard focus leaves the picker for an element in a different focus scope,
        /// or for no element. Moves within the same scope are left to the text box's LostFocus
        /// handler.
        /// </summary>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
            base.OnIsKeyboardFocusWithinChanged(e);
            if (this.IsKeyboardFocusWithin) {
                return;
            }
            DependencyObject focusScope = FocusManager.GetFocusScope(this);
            DependencyObject focusedElement = Keyboard.FocusedElement as DependencyObject;
            DependencyObject focusedElementScope = (focusedElement != null ? FocusManager.GetFocusScope(focusedElement) : null);
            if (focusScope == focusedElementScope) {
                return;
            }
            this.PrivateCommitEditableText();
        }
        /// <summary>
        /// Throws ArgumentNullException for null args. Outside a commit, a Value change reformats
        /// the text. It also closes the popup unless the args are already marked handled.
        /// </summary>
        protected override void OnValueChanged(PropertyChangedRoutedEventArgs<Nullable<DateTime>> e) {
            if (e == null) {
                throw new ArgumentNullException(nameof(e));
            }
            base.OnValueChanged(e);
            if (!this.flags.GetFlag(DateTimePicker.PickerFlags.IgnoreValuePropertyChanged)) {
                this.PrivateUpdateEditableText();
                if (!e.Handled) {
                    this.ClosePopup();
                }
            }
        }
        public Style PreviousMonthButtonStyle {
            get {
                return (Style)this.GetValue(PreviousMonthButtonStyleProperty);
            }
            set {
                this.SetValue(PreviousMonthButtonStyleProperty, value);
            }
        }
        /// <summary>
        /// Asks the template calendar to refresh; does nothing when no calendar part was found.
        /// </summary>
        public void RefreshMonthCalendar() {
            if (this.MonthCalendar != null) {
                this.MonthCalendar.Refresh();
            }
        }
        /// <summary>
        /// Read-only mirror of the text box's raw text, updated on every TextChanged, including
        /// input not yet parsed; after a commit it follows the reformatted text.
        /// </summary>
        public string Text {
            get {
                return (string)this.GetValue(DateTimePicker.TextProperty);
            }
            private set {
                this.SetValue(DateTimePicker.TextPropertyKey, value);
            }
        }
        public Style TitleStyle {
            get {
                return (Style)this.GetValue(TitleStyleProperty);
            }
            set {
                this.SetValue(TitleStyleProperty, value);
            }
        }
        public bool TitleVisible {
            get {
                return (bool)this.GetValue(TitleVisibleProperty);
            }
            set {
                this.SetValue(TitleVisibleProperty, value);
            }
        }
        public object TodayButtonContent {
            get {
                return this.GetValue(TodayButtonContentProperty);
            }
            set {
                this.SetValue(TodayButtonContentProperty, value);
            }
        }
        public Style TodayButtonStyle {
            get {
                return (Style)this.GetValue(TodayButtonStyleProperty);
            }
            set {
                this.SetValue(TodayButtonStyleProperty, value);
            }
        }
        public bool TodayButtonVisible {
            get {
                return (bool)this.GetValue(TodayButtonVisibleProperty);
            }
            set {
                this.SetValue(TodayButtonVisibleProperty, value);
            }
        }
        public Style WeekNumberPresenterStyle {
            get {
                return (Style)this.GetValue(WeekNumberPresenterStyleProperty);
            }
            set {
                this.SetValue(WeekNumberPresenterStyleProperty, value);
            }
        }
        public StyleSelector WeekNumberPresenterStyleSelector {
            get {
                return (StyleSelector)this.GetValue(WeekNumberPresenterStyleSelectorProperty);
            }
            set {
                this.SetValue(WeekNumberPresenterStyleSelectorProperty, value);
            }
        }
        public bool WeekNumbersVisible {
            get {
                return (bool)this.GetValue(WeekNumbersVisibleProperty);
            }
            set {
                this.SetValue(WeekNumbersVisibleProperty, value);
            }
        }
        public DataTemplate WeekNumberTemplate {
            get {
                return (DataTemplate)this.GetValue(WeekNumberTemplateProperty);
            }
            set {
                this.SetValue(WeekNumberTemplateProperty, value);
            }
        }
        public bool YearSelectionEnabled {
            get {
                return (bool)this.GetValue(YearSelectionEnabledProperty);
            }
            set {
                this.SetValue(YearSelectionEnabledProperty, value);
            }
        }
        /// <summary>
        /// Dispatcher callback queued by OnDropDownOpened. If focus has left the picker in the
        /// meantime, it does nothing. Otherwise it focuses the calendar's selected day when there
        /// is one. It always returns null.
        /// </summary>
        private object OnSetKeyboardFocus(object dateTimePickerObject) {
            DateTimePicker dateTimePicker = (DateTimePicker)dateTimePickerObject;
            if (!dateTimePicker.IsKeyboardFocusWithin) {
                return null;
            }
            if (this.MonthCalendar != null) {
                Nullable<DateTime> selectedDate = this.MonthCalendar.SelectedDate;
                if (selectedDate.HasValue) {
                    this.MonthCalendar.FocusSelectedDate();
                }
            }
            return null;
        }
        /// <summary>
        /// Bits kept in PickerFlagSet: OpeningContextMenu while a context menu is open,
        /// IgnoreValuePropertyChanged during a commit's Value write, TextModified after an edit
        /// until the next commit.
        /// </summary>
        [Flags]
        private enum PickerFlags {
            OpeningContextMenu = 1,
            IgnoreValuePropertyChanged = 2,
            TextModified = 4,
        }
        /// <summary>
        /// Holds the bits in one enum field; GetFlag returns true only when every bit of its
        /// argument is set.
        /// </summary>
        private class PickerFlagSet {
            private DateTimePicker.PickerFlags state;
            internal bool GetFlag(DateTimePicker.PickerFlags flag) {
                return (this.state & flag) == flag;
            }
            internal void SetFlag(DateTimePicker.PickerFlags flag, bool isSet) {
                if (isSet) {
                    this.state |= flag;
                }
                else {
                    // Clears only the given bits: with state 6 (IgnoreValuePropertyChanged and
                    // TextModified), clearing TextModified gives 6 & ~4 = 2.
                    this.state = (DateTimePicker.PickerFlags)((int)this.state & ~((int)flag));
                }
            }
        }
    }
}
