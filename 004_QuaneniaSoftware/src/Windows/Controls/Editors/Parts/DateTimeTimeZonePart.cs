namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using System.Diagnostics.CodeAnalysis;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using System.ComponentModel;

	/// <summary>
	/// Represents an editing part for the time zone offset of a date/time value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  [DesignTimeVisible(false)]
	public class DateTimeTimeZonePart : DateTimePartBase {
	
    /// <summary>
    /// Static constructor.
    /// </summary>
    static DateTimeTimeZonePart() {
      // Register metadata for owned properties
      DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeTimeZonePart), new FrameworkPropertyMetadata(typeof(DateTimeTimeZonePart)));
    }
    
		/// <summary>
		/// Coerces the format to a valid value.
		/// </summary>
		/// <param name="value">The format value to coerce.</param>
		/// <returns>The coerced format value.</returns>
		protected override string? CoerceFormat(string? value) {
      // Every requested format is replaced, so this part always shows the offset as signed hours
      // and minutes, e.g. "+05:00".
      return @"zzz";
		}
		
    /// <summary>
    /// Attempts to get a value based on a string.
    /// </summary>
    /// <param name="stringValue">The string value.</param>
    /// <param name="value">A <see cref="Nullable{DateTime}"/> value.</param>
    /// <returns>
    /// <c>true</c> if a string could be converted; otherwise, <c>false</c>.
    /// </returns>
    protected override bool TryGetEffectiveValue(string? stringValue, out DateTime? value) {
      value = null;
			// Text never converts back to a value, so the offset can be shown but not set by
			// typing.
			return false;
		}

	}

}
