using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors
{

  /// <summary>
  /// Represents a date box in which the user can edit the date and/or time values.
  /// </summary>
  [DesignTimeVisible(true)]
  [StyleTypedProperty(Property = "MonthCalendarStyle", StyleTargetType = typeof(MonthCalendar))]
  [StyleTypedProperty(Property = "AnalogClockStyle", StyleTargetType = typeof(AnalogClock))]
  public class DateTimeEditBox : RangeTypeSpecificEditBoxBase<DateTime?> {

    // Whether changes to the date value are currently being synchronized.
    private bool ignoreDateValue;

    // Semi-constant

    // The key needed to set a read-only property.
    private static readonly DependencyPropertyKey DefaultDropDownContentTypePropertyKey = DependencyProperty.RegisterReadOnly("DefaultDropDownContentType", typeof(DateTimeEditBoxDefaultDropDownContentType), typeof(DateTimeEditBox), new FrameworkPropertyMetadata(DateTimeEditBoxDefaultDropDownContentType.DateTimeEditor, null, (d, o) => {
      // Derives the default from Format only while neither DropDownContent nor
      // DropDownContentTemplateSelector is set; otherwise the base value is kept. Changes to
      // Format, DropDownContent and the template selector re-run this coercion so the result
      // follows them.
      var dateTimeEditBox = d as DateTimeEditBox;
      return (dateTimeEditBox != null) && (dateTimeEditBox.DropDownContent == null) && (dateTimeEditBox.DropDownContentTemplateSelector == null) ? DateTimeHelper.GetDefaultDropDownContentType(dateTimeEditBox.Format) : o;
    }));

    /// <summary>
    /// Identifies the DependencyProperty for the AnalogClockStyleProperty property.
    /// </summary>
    public static readonly DependencyProperty AnalogClockStyleProperty = DependencyProperty.Register("AnalogClockStyle", typeof(Style), typeof(DateTimeEditBox), new FrameworkPropertyMetadata(null));

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="DateValue"/> property.
    /// </summary>
    public static readonly DependencyProperty DateValueProperty = DependencyProperty.Register("DateValue", typeof(DateTime?), typeof(DateTimeEditBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      // DateValue and Value feed each other: this callback writes Value and OnValueChanged writes
      // DateValue. The ignoreDateValue flag stops each write from re-entering the other side.
      var dateTimeEditBox = d as DateTimeEditBox;
      if ((dateTimeEditBox != null) && (!dateTimeEditBox.ignoreDateValue)) {
        dateTimeEditBox.ignoreDateValue = true;
        try {
          // A null DateValue always clears Value, whatever time it held.
          if (dateTimeEditBox.DateValue == null)
            dateTimeEditBox.Value = null;
          else if (dateTimeEditBox.Value == null) {
            // With no current Value there is no time of day to keep, so it starts at midnight in
            // DateValue's Kind. For example, DateValue day D at 14:30 gives Value day D at 00:00.
            var dateValue = (DateTime)dateTimeEditBox.DateValue;
            dateTimeEditBox.Value = new DateTime(dateValue.Year, dateValue.Month, dateValue.Day, 0, 0, 0, dateValue.Kind);
          }
          else {
            // Here dateValue holds Value and thisValue holds DateValue. The result takes year,
            // month and day from DateValue, and hour, minute, second and Kind from Value. For
            // example, Value day A at 09:15 and DateValue day B at 18:00 give day B at 09:15.
            // Sub-second parts of Value are not carried over.
            var dateValue = (DateTime)dateTimeEditBox.Value;
            var thisValue = (DateTime)dateTimeEditBox.DateValue;
            dateTimeEditBox.Value = new DateTime(thisValue.Year, thisValue.Month, thisValue.Day, dateValue.Hour, dateValue.Minute, dateValue.Second, dateValue.Kind);
          }
        }
        finally {
          // The flag is reset in finally, so an exception while setting Value cannot leave it set
          // and block all later synchronization.
          dateTimeEditBox.ignoreDateValue = false;
        }
      }
    }));

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="DefaultDropDownContentType"/> property.
    /// </summary>
    public static readonly DependencyProperty DefaultDropDownContentTypeProperty = DefaultDropDownContentTypePropertyKey.DependencyProperty;

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="EditableParts"/> property.
    /// </summary>
    public static readonly DependencyProperty EditablePartsProperty = DateTimePartGroup.EditablePartsProperty.AddOwner(typeof(DateTimeEditBox));

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="ExportFormat"/> property.
    /// </summary>
    public static readonly DependencyProperty ExportFormatProperty = DateTimePartGroup.ExportFormatProperty.AddOwner(typeof(DateTimeEditBox), new FrameworkPropertyMetadata(null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      var dateTimeEditBox = d as DateTimeEditBox;
      if (dateTimeEditBox != null) {
        // ExportFormat changes how the value is turned into text, so the automation peer is
        // invalidated for UI Automation clients to read it again. No peer exists until one has
        // been created, hence the null check.
        var peer = UIElementAutomationPeer.FromElement(dateTimeEditBox);
        if (peer != null)
          peer.InvalidatePeer();
      }
    }));

    /// <summary>
    /// Identifies the <see cref="DependencyProperty"/> that backs the <see cref="Format"/> property.
    /// </summary>
    public static readonly DependencyProperty FormatProperty = DateTimePartGroup.FormatProperty.AddOwner(typeof(DateTimeEditBox), new FrameworkPropertyMetadata("general date short time", delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      // Coerce the default drop-down content type
      if (d is DateTimeEditBox)
        d.CoerceValue(DefaultDropDownContentTypeProperty);
    }));

    /// <summary>
    /// Identifies the DependencyProperty for the MonthCalendarStyleProperty property.
    /// </summary>
    public static readonly DependencyProperty MonthCalendarStyleProperty = DependencyProperty.Register("MonthCalendarStyle", typeof(Style), typeof(DateTimeEditBox), new FrameworkPropertyMetadata(null));


    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static DateTimeEditBox() {
      // Points this type at its own theme style instead of the base class style.
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeEditBox), new FrameworkPropertyMetadata(typeof(DateTimeEditBox)));
      // Date boxes show the drop-down button by default. The base callbacks are passed on with the
      // new default.
      DropDownButtonVisibilityProperty.OverrideMetadata(typeof(DateTimeEditBox), new FrameworkPropertyMetadata(Visibility.Visible, DropDownButtonVisibilityProperty.DefaultMetadata.PropertyChangedCallback, DropDownButtonVisibilityProperty.DefaultMetadata.CoerceValueCallback));
      DropDownContentProperty.OverrideMetadata(typeof(DateTimeEditBox), new FrameworkPropertyMetadata(null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        // Both coercions depend on whether custom drop-down content exists. Without them,
        // DefaultDropDownContentType would keep deriving from Format after content is assigned.
        if (d is DateTimeEditBox) {
          d.CoerceValue(DefaultDropDownContentTypeProperty);
          d.CoerceValue(HasDropDownContentProperty);
        }
      }));
      DropDownContentTemplateSelectorProperty.OverrideMetadata(typeof(DateTimeEditBox), new FrameworkPropertyMetadata(null, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
        // The template selector counts as custom drop-down content in the same way as
        // DropDownContent.
        var dateTimeEditBox = d as DateTimeEditBox;
        if (dateTimeEditBox != null) {
          d.CoerceValue(DefaultDropDownContentTypeProperty);
          d.CoerceValue(HasDropDownContentProperty);
        }
      }));

      // Changes only the default spin behaviour for this type and passes on the base callbacks.
      SpinBehaviorProperty.OverrideMetadata(typeof(DateTimeEditBox), new FrameworkPropertyMetadata(QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.Wrap, SpinBehaviorProperty.DefaultMetadata.PropertyChangedCallback, SpinBehaviorProperty.DefaultMetadata.CoerceValueCallback));
    }


    /// <summary>
    /// Initializes a new instance of the <see cref="DateTimeEditBox"/> class.
    /// </summary>
    public DateTimeEditBox() {
      // Coerce the default drop-down content type for a typical value
      this.CoerceValue(DefaultDropDownContentTypeProperty);
    }


    /// <summary>
    /// Gets the export format, falling back to the editing format when no export format is set.
    /// </summary>
    /// <returns>The format used to convert values to and from text.</returns>
    private string GetEffectiveExportFormat() {
      // Null and empty ExportFormat are treated alike and both fall back to Format. For example,
      // ExportFormat "" with Format "general date short time" converts using "general date short
      // time".
      var exportFormat = this.ExportFormat;
      if (!string.IsNullOrEmpty(exportFormat))
        return exportFormat;
      return this.Format;
    }

    /// <summary>
    /// Gets or sets the <see cref="Style"/> to apply when creating a default <see cref="AnalogClock"/>.
    /// </summary>
    /// <value>The <see cref="Style"/> that gets applied when creating a default <see cref="AnalogClock"/>.</value>
    public Style AnalogClockStyle {
      get { return (Style)this.GetValue(AnalogClockStyleProperty); }
      set { this.SetValue(AnalogClockStyleProperty, value); }
    }

    /// <summary>
    /// Attempts to convert the given <see cref="String"/> value to a value compatible with the <see cref="TypeSpecificEditBoxBase{T}"/> instance.
    /// </summary>
    /// <param name="text">The textual value to convert.</param>
    /// <returns>A value compatible with the <see cref="TypeSpecificEditBoxBase{T}"/> instance.</returns>
    protected internal override DateTime? ConvertFromString(string text) {
      // A converter that declines the text falls through to default parsing instead of failing the
      // conversion.
      try {
        // Check for a string value converter
        var converter = this.StringValueConverter;
        if (converter != null) {
          if (converter.CanConvertFromString(text))
            return converter.ConvertFromString(text);
        }

        // Use the default conversion method
        var parsedValue = DateTimeHelper.ParseDateTime(text, this.GetEffectiveExportFormat());
        return DateTimeHelper.UpdateDateTime(this.EditableParts, this.EffectiveValue, parsedValue);
      }
      catch (Exception ex) {
        // Only exceptions that ExceptionHelper marks as fatal escape. Any other failure ends in a
        // null return, meaning text that cannot be converted gives no value.
        if (ExceptionHelper.IsFatalException(ex))
          throw;
      }
      return null;
    }

    /// <summary>
    /// Attempts to convert the specified value to a <see cref="String"/> representation.
    /// </summary>
    /// <param name="value">A compatible value to convert.</param>
    /// <returns>A <see cref="String"/> representation of the specified value.</returns>
    protected internal override string ConvertToString(DateTime? value) {
      // Same order as parsing: a willing converter first, then the effective export format.
      // Non-fatal errors give null text.
      try {
        // Check for a string value converter
        var converter = this.StringValueConverter;
        if (converter != null) {
          if (converter.CanConvertToString(value))
            return converter.ConvertToString(value);
        }

        // Use the default conversion method
        return DateTimeHelper.FormatDateTime(value, this.GetEffectiveExportFormat());
      }
      catch (Exception ex) {
        if (ExceptionHelper.IsFatalException(ex))
          throw;
      }
      return null;
    }

    /// <summary>
    /// Gets or sets the date and time value of the <see cref="DateTimeEditBox"/>, which is bindable.
    /// </summary>
    /// <value>The date and time value of the <see cref="DateTimeEditBox"/>.</value>
    public DateTime? DateValue {
      get { return (DateTime?)this.GetValue(DateValueProperty); }
      set { this.SetValue(DateValueProperty, value); }
    }

    /// <summary>
    /// Gets the default drop-down content type of the <see cref="DateTimeEditBox"/>.
    /// </summary>
    /// <value>The default drop-down content type of the <see cref="DateTimeEditBox"/>.</value>
    public DateTimeEditBoxDefaultDropDownContentType DefaultDropDownContentType {
      get { return (DateTimeEditBoxDefaultDropDownContentType)this.GetValue(DefaultDropDownContentTypeProperty); }
      private set { this.SetValue(DefaultDropDownContentTypePropertyKey, value); }
    }

    /// <summary>
    /// Gets or sets the parts that are editable, as specified in the date/time parts group.
    /// </summary>
    /// <value>The parts that are editable, as specified in the date/time parts group.</value>
    public DateTimeEditableParts EditableParts {
      get { return (DateTimeEditableParts)this.GetValue(EditablePartsProperty); }
      set { this.SetValue(EditablePartsProperty, value); }
    }

    /// <summary>
    /// Gets or sets the export format.
    /// </summary>
    /// <value>The export format string.</value>
    public string ExportFormat {
      get { return (string)this.GetValue(ExportFormatProperty); }
      set { this.SetValue(ExportFormatProperty, value); }
    }

    /// <summary>
    /// Gets or sets the format for editing.
    /// </summary>
    /// <value>The format for editing.</value>
    public string Format {
      get { return (string)this.GetValue(FormatProperty); }
      set { this.SetValue(FormatProperty, value); }
    }

    /// <summary>
    /// Populates a <see cref="SlottedItemCollection"/> with the default items.
    /// </summary>
    protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
      if (defaultItems == null)
        throw new ArgumentNullException("defaultItems");

      base.GenerateDefaultItems(defaultItems);

      var partGroup = new DateTimePartGroup();
      partGroup.ParentEditBox = this;
      // The part group follows this box's Visibility, so hiding the box hides the editing parts.
      partGroup.SetBinding(VisibilityProperty, new Binding("Visibility") { Source = this });
      // UpdateSourceTrigger.PropertyChanged passes each edit on as it happens rather than on focus
      // loss.
      SyncBinding.CreateBinding(this, InitialValueProperty, partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
      SyncBinding.CreateBinding(this, ValueProperty, partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
      defaultItems.Add(partGroup);
    }

    /// <summary>
    /// Gets or sets the <see cref="Style"/> to apply when creating a default <see cref="MonthCalendar"/>.
    /// </summary>
    /// <value>The <see cref="Style"/> that gets applied when creating a default <see cref="MonthCalendar"/>.</value>
    public Style MonthCalendarStyle {
      get { return (Style)this.GetValue(MonthCalendarStyleProperty); }
      set { this.SetValue(MonthCalendarStyleProperty, value); }
    }

    /// <summary>
    /// Raises the routed <see cref="TypeSpecificEditBoxBase{T}.ValueChanged"/> event.
    /// </summary>
    /// <param name="e">A <see cref="PropertyChangedRoutedEventArgs{T}"/> that contains the event data.</param>
    protected override void OnValueChanged(PropertyChangedRoutedEventArgs<DateTime?> e) {
      if (e == null)
        throw new ArgumentNullException("e");
      base.OnValueChanged(e);

      // This path is a change that did not come from the DateValue callback. DateValue is written
      // under the flag so its callback does not write Value back.
      if (!this.ignoreDateValue) {
        this.ignoreDateValue = true;
        try {
          this.DateValue = this.Value;
        }
        finally {
          this.ignoreDateValue = false;
        }
      }
      else {
        // This path is a change made from the DateValue callback. If the current Value differs
        // from the event's NewValue, DateValue is set again to match Value. A difference means one
        // is null and the other is not, or the two are unequal. DateTime equality compares ticks
        // only, so a change of Kind alone does not count.
        var x = e.NewValue;
        var y = this.Value;
        if ((x == null) != (y == null) || ((x != null) && x.GetValueOrDefault() != y.GetValueOrDefault()))
          this.DateValue = this.Value;
      }
    }
  }
}
