namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
  using System.Windows;
	using System.Windows.Input;
  using QuaneniaSoftware.Internal;
  using QuaneniaSoftware.Windows.Data;

  #region DoublePartBase
  /// <summary>
	/// Represents a part for editing <see cref="double"/> values with constraints.
	/// </summary>
  public abstract class DoublePartBase<T> : RangeTypeSpecificPartBase<T> {
    /// <summary>
    /// Set only by UpdateMask from the current Format. TryParseNumber reads it to decide whether
    /// input is percent text, so it must be rebuilt whenever Format changes.
    /// </summary>
    private FormatMode formatMode;

		/// <summary>Identifies the AllowInfinity dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty AllowInfinityProperty = DependencyProperty.Register(nameof(AllowInfinity), typeof(bool), typeof(DoublePartBase<T>), new FrameworkPropertyMetadata(false, OnAllowInfinityChanged, CoerceAllowInfinity));
    /// <summary>Identifies the AllowNaN dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty AllowNaNProperty = DependencyProperty.Register(nameof(AllowNaN), typeof(bool), typeof(DoublePartBase<T>), new FrameworkPropertyMetadata(false, OnAllowNaNChanged, CoerceAllowNaN));
    /// <summary>Identifies the Format dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(nameof(Format), typeof(string), typeof(DoublePartBase<T>), new FrameworkPropertyMetadata("0.###", OnFormatChanged), obj => NumberFormatHelper.IsValidFormat(obj as string));
    /// <summary>Identifies the StepValue dependency property.</summary>
    [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
    public static readonly DependencyProperty StepValueProperty = DependencyProperty.Register(nameof(StepValue), typeof(double), typeof(DoublePartBase<T>), new FrameworkPropertyMetadata(Double.NaN), ValidationHelper.ValidateDoubleIsPositiveOrNaN);

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DoublePartBase{T}"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected DoublePartBase() {
			// Builds Mask and formatMode from the defaults ("0.###", no NaN, no infinity) so
			// parsing works before any property change fires. AllowNegativeValues and GetString
			// are virtual and run here before a derived constructor body.
			UpdateMask();
		} // DoublePartBase

		#endregion
		
    #region CoerceAllowInfinity
		/// <summary>
		/// Coerces a new value for the AllowInfinity dependency property.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which to set the property value.</param>
		/// <param name="value">The value to return if it requires no coercion.</param>
		/// <returns>The coerced value for the <see cref="AllowInfinityProperty"/> dependency property.</returns>
		private static object CoerceAllowInfinity(DependencyObject d, object value) {
			if (d is DoublePartBase<T> part)
				return part.CoerceAllowInfinity((bool)value);
			return value;
		}
		
		/// <summary>
		/// Coerces a new <see cref="AllowInfinity"/> value.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value for the <see cref="AllowInfinity"/> property.</returns>
		protected virtual bool CoerceAllowInfinity(bool value) {
			return value;
		} // CoerceAllowInfinity
		#endregion
		
    #region CoerceAllowNaN
		/// <summary>
		/// Coerces a new value for the AllowNaN dependency property.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which to set the property value.</param>
		/// <param name="value">The value to return if it requires no coercion.</param>
		/// <returns>The coerced value for the <see cref="AllowNaNProperty"/> dependency property.</returns>
		private static object CoerceAllowNaN(DependencyObject d, object value) {
			if (d is DoublePartBase<T> part)
				return part.CoerceAllowNaN((bool)value);
			return value;
		}

		/// <summary>
		/// Coerces a new <see cref="AllowNaN"/> value.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value for the <see cref="AllowNaN"/> property.</returns>
		protected virtual bool CoerceAllowNaN(bool value) {
			return value;
		} // CoerceAllowNaN
		#endregion
		
		#region ConvertToString
    /// <summary>
    /// Converts the specified double to a string.
    /// </summary>
    /// <param name="value">The value to convert.</param>
    /// <returns>The converted string.</returns>
    protected string ConvertToString(double value) {
			// Rounds to the format's digits, so 1.23456 with "0.###" gives "1.235". NaN and
			// infinity come out as the culture's symbols.
			return value.ToString(Format, CultureInfo.CurrentCulture);
		} // ConvertToString
		#endregion
		
    #region IsValidText
		/// <summary>
		/// Determines whether the specified text contains a valid value.
		/// </summary>
		/// <param name="text">The text to inspect.</param>
		/// <returns>
		/// <c>true</c> if the specified text contains a valid value; otherwise, <c>false</c>.
		/// </returns>
    protected override bool IsValidText(string text) {
      // Null or empty text is valid, and text that does not parse is not rejected here. Only a
      // parsed number is checked against the range and special values.
      if (!string.IsNullOrEmpty(text)) {
        if (TryParseNumber(text, out var value)) 
					return IsValueValidForRange(value, text);
				return true;
			}
			return true;
		} // IsValidText
		#endregion
		
    #region IsValueValidForRange
		/// <summary>
		/// Determines whether the specified value is allowed by the current range and special value settings.
		/// </summary>
		/// <param name="value">The value to inspect.</param>
		/// <param name="text">The text from which the value was parsed.</param>
		/// <returns>
		/// <c>true</c> if the specified value is allowed; otherwise, <c>false</c>.
		/// </returns>
    private bool IsValueValidForRange(double value, string text) {
      if (string.IsNullOrEmpty(text))
        return true;
      // Infinity and NaN are decided by their flags alone. The NaN test is required because every
      // comparison with NaN is false, so the range test below would let it through.
      if (double.IsInfinity(value))
        return AllowInfinity;
      if (double.IsNaN(value))
        return AllowNaN;

      double maximum = EffectivePartMaximum;
      double minimum = EffectivePartMinimum;
      // The bounds are widened to take in zero. Minimum 5 and Maximum 10 accept 0 to 10, and -10
      // to -5 becomes -10 to 0. Bounds of opposite sign are kept as they are.
      if (maximum < 0 && minimum < 0)
        maximum = 0;
      else if (maximum > 0 && minimum > 0)
        minimum = 0;

      // Both bounds are inclusive.
      if (value < minimum || value > maximum)
        return false;
      return true;
		} // IsValueValidForRange
		#endregion
		
    #region OnAllowInfinityChanged
		/// <summary>
		/// Called when the AllowInfinity dependency property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
    private static void OnAllowInfinityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      if (d is DoublePartBase<T> part)
				part.UpdateMask();
		} // OnAllowInfinityChanged
		#endregion
		
    #region OnAllowNaNChanged
		/// <summary>
		/// Called when the AllowNaN dependency property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
    private static void OnAllowNaNChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d is DoublePartBase<T> part)
				part.UpdateMask();
		} // OnAllowNaNChanged
		#endregion
		
    #region OnFormatChanged
		/// <summary>
		/// Called when the Format dependency property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
    private static void OnFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d is DoublePartBase<T> part)
				part.UpdateMask();
		} // OnFormatChanged
		#endregion

		#region OnKeyDown
    /// <summary>
    /// Raises the <see cref="UIElement.PreviewKeyDownEvent"/> routed event.
    /// </summary>
    /// <param name="e">The <see cref="KeyEventArgs"/> that contains the event data.</param>
    protected override void OnKeyDown(KeyEventArgs e) {
      // A null argument or an already handled key skips straight to the base handler.
      if (e?.Handled == false) {
        // Insert the culture's decimal separator
        if (e.Key == Key.Decimal || e.Key == Key.OemPeriod) {
			    // Both the numeric keypad key and the main period key type the culture's
			    // separator, such as "," where that is the decimal mark. Any modifier, or no
			    // MaskedTextBox, leaves the key to the base handler.
			    if (Keyboard.Modifiers == ModifierKeys.None && MaskedTextBox is { } maskedTextBox) {
            maskedTextBox.InsertText(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
				    // Marking the key handled and returning keep the base handler and later
				    // listeners from processing it again.
				    e.Handled = true;
				    return;
          }
        }
			}
      base.OnKeyDown(e);
		} // OnKeyDown
		#endregion
		
    #region OnMaximumChanged
    /// <summary>
    /// Called when the value of the Maximum property changes.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value.</param>
    protected override void OnMaximumChanged(T oldValue, T newValue) {
      // The mask is rebuilt after the base handler, and the current text is re-set so it is
      // validated against the changed bound.
      base.OnMaximumChanged(oldValue, newValue);
      UpdateMask();
    } // OnMaximumChanged
    #endregion

    #region OnMinimumChanged
    /// <summary>
    /// Called when the value of the Minimum property changes.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value.</param>
    protected override void OnMinimumChanged(T oldValue, T newValue) {
      // Same order as for the maximum.
      base.OnMinimumChanged(oldValue, newValue);
      UpdateMask();
    } // OnMinimumChanged
    #endregion

    #region UpdateMask
		/// <summary>
		/// Updates the mask using the current values.
		/// </summary>
		private void UpdateMask() {
      // Build the mask and set the parsing cache
      NumberFormatHelper.ParseNumberFormat(Format, AllowNegativeValues, AllowNaN, AllowInfinity, out var mask, out formatMode);
      Mask = mask;

      // Begin and End must pair, and the finally keeps them paired even if formatting or
      // validation throws.
      BeginStringValueUpdate();
	    try {
        // Set the string value so it's validated
        StringValue = GetString(DisplayValue);
      }
      finally {
        // Finish the string update
        EndStringValueUpdate();
      }
	  } // UpdateMask
    #endregion

    #region AllowInfinity
    /// <summary>
    /// Gets or sets whether the part allows infinity.
    /// </summary>
    public bool AllowInfinity {
      get => (bool)GetValue(AllowInfinityProperty);
			set => SetValue(AllowInfinityProperty, value);
    } // AllowInfinity
    #endregion

    #region AllowNaN
    /// <summary>
    /// Gets or sets whether the part allows "Not a Number" (NaN).
    /// </summary>
    public bool AllowNaN {
      get => (bool)GetValue(AllowNaNProperty);
			set => SetValue(AllowNaNProperty, value);
    } // AllowNaN
    #endregion

    #region AllowNegativeValues
    /// <summary>
    /// Gets whether the part allows negative values.
    /// </summary>
    protected virtual bool AllowNegativeValues => true;
    #endregion

    #region Format
    /// <summary>
    /// Gets or sets the format mask of the part.
    /// </summary>
		/// <remarks>See https://msdn.microsoft.com/library/0c899ak8%28v=vs.80%29.aspx</remarks>
    public string Format {
      get => (string)GetValue(FormatProperty);
			set => SetValue(FormatProperty, value);
    } // Format
    #endregion

    #region StepValue
		/// <summary>
		/// Gets or sets the step by which the value will be incremented or decremented with each step.
		/// </summary>
		/// <value>
		/// The step by which to increment or decrement the value or NaN if stepping should not occur.
		/// </value>
		public double StepValue {
			// NaN, the default, means no stepping.
			get => (double)GetValue(StepValueProperty);
			set => SetValue(StepValueProperty, value);
		} // StepValue
		#endregion
		
    #region TryParse
		/// <summary>
		/// Converts the specified string representation of a number to its double-precision floating-point number equivalent.
		/// </summary>
		/// <param name="stringValue">The string representation of the number to parse.</param>
		/// <param name="value">When the method returns, contains the double-precision floating-point number equivalent of the specified string if parsing was successful; if parsing failed, contains 0.</param>
		/// <returns>
		/// <c>true</c> if the double-precision floating-point number equivalent was parsed successfully; otherwise, <c>false</c>.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string")]
		protected bool TryParse(string stringValue, out double value) {
			// Returns false both for unparsable text and for an out-of-range value. In the second
			// case value still holds the parsed number.
			if (TryParseNumber(stringValue, out value)) 
				return IsValueValidForRange(value, stringValue);
			return false;
		} // TryParse
		#endregion
		
    #region TryParseNumber
		/// <summary>
		/// Converts the specified string representation of a number to its double-precision floating-point number equivalent.
		/// </summary>
		/// <param name="stringValue">The string representation of the number to parse.</param>
		/// <param name="value">When the method returns, contains the double-precision floating-point number equivalent of the specified string if parsing was successful; if parsing failed, contains 0.</param>
		/// <returns>
		/// <c>true</c> if the double-precision floating-point number equivalent was parsed successfully; otherwise, <c>false</c>.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string")]
    internal bool TryParseNumber(string stringValue, out double value) {
			// Unlike IsValidText, null is not accepted here and throws.
			if (stringValue == null)
				throw new ArgumentNullException(nameof(stringValue));

      bool result = false;
      switch (formatMode) {
        case FormatMode.Percent:
          // Only the culture's percent symbol is removed before parsing. The result is divided by
          // 100 to match percent formatting, which multiplies by 100, so "45%" parses as 0.45.
          stringValue = stringValue.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
          if (double.TryParse(stringValue, NumberStyles.Any, CultureInfo.CurrentCulture, out value)) {
            value /= 100;
            result = true;
          }
          break;
        default:
          // NumberStyles.Any accepts signs, thousands separators, currency symbols, parentheses
          // and exponents. The culture's NaN and infinity symbols also parse, and their flags are
          // applied later by IsValueValidForRange.
          result = double.TryParse(stringValue, NumberStyles.Any, CultureInfo.CurrentCulture, out value);
          break;
      }

      return result;
		} // TryParseNumber
		#endregion
		
    #region EffectivePartMaximum (abstract)
		/// <summary>
		/// Gets the underlying effective part maximum.
		/// </summary>
		protected abstract double EffectivePartMaximum { get; }
		#endregion
		
    #region EffectivePartMinimum (abstract)
		/// <summary>
		/// Gets the underlying effective part minimum.
		/// </summary>
		protected abstract double EffectivePartMinimum { get; }
		#endregion
		

	} // DoublePartBase
	#endregion

} // QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives
