using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {

  /// <summary>
  /// Represents a double (floating-point) edit box.
  /// </summary>
  [DesignTimeVisible(true)]
  [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class DoubleEditBox : DoubleEditBoxBase<double?> {

    // Static Constructor
    static DoubleEditBox() {
      // Points this type at its own theme style instead of the base class style.
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DoubleEditBox), new FrameworkPropertyMetadata(typeof(DoubleEditBox)));
    }


    /// <summary>
    /// Coerces the specified value, leaving a NaN value untouched when NaN values are allowed.
    /// </summary>
    /// <param name="value">The value to coerce.</param>
    /// <returns>The coerced value.</returns>
    protected override double? CoerceValue(double? value) {
      // With AllowNaN true, NaN skips base coercion and is kept as is. With AllowNaN false, NaN
      // goes through base coercion like any other value, and so does null.
      if ((value != null) && (double.IsNaN((double)value)) && (this.AllowNaN))
        return value;
      return base.CoerceValue(value);
    }

    /// <summary>
    /// Attempts to convert the given <see cref="String"/> value to a value compatible with the <see cref="TypeSpecificEditBoxBase{T}"/> instance.
    /// </summary>
    /// <param name="text">The textual value to convert.</param>
    /// <returns>A value compatible with the <see cref="TypeSpecificEditBoxBase{T}"/> instance.</returns>
    protected internal override double? ConvertFromString(string text) {
      // A converter that declines the text falls through to ParseNullableDouble with the effective
      // export format. Exceptions that ExceptionHelper marks as fatal escape; any other failure
      // gives null.
      try {
        // Check for a string value converter
        var converter = this.StringValueConverter;
        if (converter != null) {
          if (converter.CanConvertFromString(text))
            return converter.ConvertFromString(text);
        }

        // Use the default conversion method
        return NumberFormatHelper.ParseNullableDouble(text, this.GetEffectiveExportFormat());
      }
      catch (Exception ex) {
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
    protected internal override string ConvertToString(double? value) {
      // A converter that declines the value falls through to FormatNullableDouble. Non-fatal
      // errors give null text.
      try {
        // Check for a string value converter
        var converter = this.StringValueConverter;
        if (converter != null) {
          if (converter.CanConvertToString(value))
            return converter.ConvertToString(value);
        }

        // Use the default conversion method
        return NumberFormatHelper.FormatNullableDouble(value, this.GetEffectiveExportFormat());
      }
      catch (Exception ex) {
        if (ExceptionHelper.IsFatalException(ex))
          throw;
      }
      return null;
    }

    /// <summary>
    /// Populates a <see cref="SlottedItemCollection"/> with the default items.
    /// </summary>
    protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
      if (defaultItems == null)
        throw new ArgumentNullException("defaultItems");

      // Call the base method that populates editing parts
      base.GenerateDefaultItems(defaultItems);

      // Add a double part group
      var partGroup = new DoublePartGroup();
      partGroup.ParentEditBox = this;
      partGroup.SetBinding(VisibilityProperty, new Binding("Visibility") { Source = this });
      // UpdateSourceTrigger.PropertyChanged passes each edit on as it happens rather than on focus
      // loss.
      SyncBinding.CreateBinding(this, InitialValueProperty, partGroup, TypeSpecificPartGroupBase<double?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
      SyncBinding.CreateBinding(this, ValueProperty, partGroup, TypeSpecificPartGroupBase<double?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
      defaultItems.Add(partGroup);
    }
  }
}
