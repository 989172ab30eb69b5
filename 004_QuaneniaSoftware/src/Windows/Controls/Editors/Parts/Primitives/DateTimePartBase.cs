namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using System;
  using System.ComponentModel;
	using System.Globalization;
  using System.Windows;

	#region DateTimePartBase
	/// <summary>
	/// Represents a part for editing date/time values with constraints.
	/// </summary>
  [DesignTimeVisible(false)]
  public abstract class DateTimePartBase : RangeTypeSpecificPartBase<DateTime?> {
    /// <summary>Provides the default formats.</summary>
    public static class DefaultFormats {
      /// <summary>The default date and time format (the one <see cref="DateTimeEditBox"/> uses).</summary>
      public const string Default = "general date short time";
    }

    /// <summary>Identifies the Format dependency property.</summary>
    public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(nameof(Format), typeof(string), typeof(DateTimePartBase), new FrameworkPropertyMetadata(null, OnFormatChanged, CoerceFormat));

		#region Constructors
    /// <summary>
    /// Initializes a new instance of the DateTimePartBase class.
    /// </summary>
    protected DateTimePartBase() {}
		#endregion
    
    #region CoerceFormat
		/// <summary>
		/// Coerces a new value for the Format dependency property.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which to set the property value.</param>
		/// <param name="value">The value to return if it requires no coercion.</param>
		/// <returns>The coerced value for the <see cref="FormatProperty"/> dependency property.</returns>
		private static object CoerceFormat(DependencyObject d, object value) {
			// The static callback only forwards to the overridable instance method, so derived
			// parts customise coercion by overriding CoerceFormat(string). Other owners get the
			// value unchanged.
			if (d is DateTimePartBase part)
				return part.CoerceFormat(value as string);	// Okay if returns null
			return value;
		}
		
		/// <summary>
		/// Coerces a new <see cref="Format"/> value.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value for the <see cref="Format"/> property.</returns>
		protected virtual string CoerceFormat(String value) {
			// Null passes through, and DateTime.ToString treats a null or empty format as the
			// general "G" pattern.
			return value;
		} // CoerceFormat
		#endregion
		
		#region Format
    /// <summary>
    /// Gets or sets the format mask of the part.
    /// </summary>
    /// <remarks>See https://docs.microsoft.com/en-us/dotnet/standard/base-types/custom-date-and-time-format-strings</remarks>
    public string Format {
      get => (string)GetValue(FormatProperty);
			set => SetValue(FormatProperty, value);
    } // Format
    #endregion

    #region GetString
		/// <summary>
		/// Gets a string representing the specified value.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A <see cref="String"/> representing the <paramref name="value"/>.</returns>
		protected override string GetString(DateTime? value) {
      // A missing value shows as null text, not as an empty string.
      if (!value.HasValue) return null;
      // The current culture supplies separators and names, so the same Format renders differently
      // for each user locale.
      return value.Value.ToString(Format, CultureInfo.CurrentCulture);
    } // GetString
    #endregion

    #region OnFormatChanged
		/// <summary>
		/// Called when the display format is changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnFormatChanged(string oldValue, string newValue) {
		} // OnFormatChanged
		#endregion
		
		#region Range
		/// <summary>
		/// Returns a reference to the specified value with all current range values applied to it.
		/// </summary>
		/// <param name="value">The value to reference.</param>
		/// <returns>A value that references the specified value with all current range values applied to it.</returns>
		protected DateTime Range(DateTime value) {
			// Minimum is tested first, so if Minimum exceeds Maximum a value below Minimum comes
			// back as Minimum. Both bounds are inclusive, and a null bound is ignored.
			if (Minimum.HasValue && value < Minimum.Value) return Minimum.Value;
			if (Maximum.HasValue && value > Maximum.Value) return Maximum.Value;
			return value;
		} // Range
		#endregion
		
    #region OnFormatChanged (private static)
		/// <summary>
		/// Called when the Format dependency property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
    private static void OnFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// The casts accept null because Format holds a string or null.
			if (d is DateTimePartBase part)
				part.OnFormatChanged((string)e.OldValue, (string)e.NewValue);
		} // OnFormatChanged
		#endregion

	} // DateTimePartBase
	#endregion

} // QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives
