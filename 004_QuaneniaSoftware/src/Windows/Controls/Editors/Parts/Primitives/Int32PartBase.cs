using System;
using System.Globalization;
using System.Windows;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Represents a nullable <see cref="Int32"/> that contains a valid range.
	/// </summary>
	public abstract class Int32PartBase<T> : RangeTypeSpecificPartBase<T> {

		// Static fields
		/// <summary>Identifies the <see cref="Format"/> dependency property.</summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(Int32PartBase<T>), new FrameworkPropertyMetadata("D", OnFormatPropertyChanged), value => NumberFormatter.IsStandardFormat(value as string));
		/// <summary>Identifies the <see cref="StepValue"/> dependency property.</summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StepValueProperty = DependencyProperty.Register("StepValue", typeof(int), typeof(Int32PartBase<T>), new FrameworkPropertyMetadata(1), ValidationHelper.ValidateInt32IsPositive);

		// Fields
		private NumericFormatKind dataDisplayMode;

		/// <summary>
		/// Initializes a new instance of the <see cref="Int32PartBase{T}"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected Int32PartBase() {
			// Update string value
			UpdateStringValue();
		}
		/// <summary>
		/// Gets the effective maximum <see cref="int"/> the part will allow.
		/// </summary>
		/// <value>The effective maximum <see cref="int"/> the part will allow.</value>
		protected abstract int EffectivePartMaximum { get; }
		/// <summary>
		/// Gets the effective minimum <see cref="int"/> the part will allow.
		/// </summary>
		/// <value>The effective minimum <see cref="int"/> the part will allow.</value>
		protected abstract int EffectivePartMinimum { get; }

		/// <summary>
		/// The range is widened to include zero so that partly typed numbers pass; with a minimum
		/// of 10 and a maximum of 99, the minimum becomes 0 and "5" is accepted on the way to "50".
		/// </summary>
		private bool IsValidInt32Value(int value, string str) {
			if (!String.IsNullOrEmpty(str)) {
				// Get range that includes zero
				int max = EffectivePartMaximum;
				int min = EffectivePartMinimum;
				// Both negative: the maximum becomes 0. Both positive: the minimum becomes 0.
				// Mixed signs already span zero.
				if ((max < 0) && (min < 0))
					max = 0;
				else if ((max > 0) && (min > 0))
					min = 0;

				// Check against range
				if ((value < min) || (value > max))
					return false;

				// Remove percent symbols
				if (this.dataDisplayMode == NumericFormatKind.Percent)
					str = str.Replace(ResourceStrings.oHi(29496), "").Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");

				// Check against max number of chars
				string format = this.Format;
				// A null Format falls back to a resource format so the length check below still
				// has a format to apply.
				if (format == null)
					format = ResourceStrings.oHi(39954);

				// The text may be no longer than the matching bound in the current format; with
				// "D" and a maximum of 250, "0007" (four characters) is refused.
				try {
					if (value < 0)
						return (str.Length <= min.ToString(format, CultureInfo.InvariantCulture).Length);
					else
						return (str.Length <= max.ToString(format, CultureInfo.InvariantCulture).Length);
				}
				catch (FormatException) {
					// A format the number cannot take does not block input; the length check is
					// then skipped.
					return true;
				}
			}

			// Null or empty text always passes.
			return true;
		}
		/// <summary>
		/// A new format can change the mask, the display mode and the shown text, so all three are
		/// rebuilt.
		/// </summary>
		private static void OnFormatPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			// Call method
			Int32PartBase<T> origin = sender as Int32PartBase<T>;
			if (origin != null)
				origin.UpdateStringValue();
		}
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		private bool TryParseInt32(string stringValue, out int value) {
			// Check for null
			if (stringValue == null) throw new ArgumentNullException("stringValue");

			// Percent text is read as the plain stored number, matching ConvertToString; "50 %"
			// parses to 50.
			NumericFormatKind modeCurrent = this.dataDisplayMode;
			switch (modeCurrent) {
				case NumericFormatKind.Hexadecimal:
					// Hex parsing accepts only hex digits, with no sign and no prefix.
					return Int32.TryParse(stringValue, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value);

				case NumericFormatKind.Percent:
					stringValue = stringValue.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
					goto default;

				default:
					double dblValue;
					// NumberStyles.Any accepts decimals, group separators and exponents. Floor
					// rounds toward negative infinity, so "-2.5" gives -3, not -2.
					if (Double.TryParse(stringValue, NumberStyles.Any, CultureInfo.CurrentCulture, out dblValue)) {
						value = (Int32)MathHelper.Range(Math.Floor(dblValue), Int32.MinValue, Int32.MaxValue);
						return true;
					}
					else
						value = 0;

					break;
			}

			return false;
		}
		/// <summary>
		/// The mask and display mode are stored before GetString runs, because ConvertToString
		/// reads the display mode.
		/// </summary>
		private void UpdateStringValue() {
			string mask;
			NumericFormatKind currentMode;

			// AllowNegativeValues is virtual, so overrides decide whether the mask admits a sign.
			NumberFormatter.ParseFormatSpecifier(this.Format, this.AllowNegativeValues, out mask, out currentMode);

			// Update property values
			this.Mask = mask;
			this.dataDisplayMode = currentMode;

			// Rebuild text string
			BeginStringValueUpdate();
			// The finally block makes EndStringValueUpdate run even if GetString throws, keeping
			// the begin and end calls paired.
			try {
				StringValue = this.GetString(this.DisplayValue);
			}
			finally {
				EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Gets a value indicating whether negative <see cref="int"/> values are allowed.
		/// </summary>
		/// <value>
		/// <see langword="true"/> to allow negative values; otherwise, <see langword="false"/>.
		/// The default is <see langword="true"/>.
		/// </value>
		protected virtual bool AllowNegativeValues {
			get { return true; }
		}
		/// <summary>
		/// Converts the current current display value to a <see cref="String"/> value.
		/// </summary>
		/// <param name="value">The <see cref="Int32"/> display value.</param>
		/// <returns>The equivalent <see cref="String"/> value.</returns>
		protected string ConvertToString(int value) {
			// Percent formats multiply by 100, so the value is divided first; with "P", 25 becomes
			// 0.25 and shows as about "25.00 %".
			switch (this.dataDisplayMode) {
				case NumericFormatKind.Percent:
					return (value / 100.0).ToString(this.Format, CultureInfo.CurrentCulture);
				default:
					return value.ToString(this.Format, CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Gets or sets the format string.
		/// </summary>
		/// <value>The format string. The default value is "D".</value>
		public string Format {
			get { return (string)GetValue(FormatProperty); }
			set { SetValue(FormatProperty, value); }
		}
		/// <summary>
		/// Returns a value indicating whether the specified text is allowed based on the current mask for the part.
		/// </summary>
		/// <param name="text">A <see cref="String"/> representing the text to submit to test against the current mask.</param>
		/// <returns>
		/// <see langword="true"/> if the specified text is allowed; otherwise, <see langword="false"/>.
		/// </returns>
		protected override bool IsValidText(string text) {
			// Check for valid string
			if (!String.IsNullOrEmpty(text)) {
				// Try to parse the value
				int value;
				// Text that fails to parse is not refused here; only parsable text gets the range
				// and length checks.
				if (this.TryParseInt32(text, out value))
					return this.IsValidInt32Value(value, text);
			}

			return true;
		}
		/// <summary>
		/// Called when the <see cref="P:Maximum" /> property value changes.
		/// </summary>
		/// <param name="oldValue">Old value of the property.</param>
		/// <param name="newValue">New value of the property.</param>
		protected override void OnMaximumChanged(T oldValue, T newValue) {
			// Set property
			base.OnMaximumChanged(oldValue, newValue);

			// Update data information
			UpdateStringValue();
		}
		/// <summary>
		/// Called when the <see cref="P:Minimum" /> property value changes.
		/// </summary>
		/// <param name="oldValue">Old value of the property.</param>
		/// <param name="newValue">New value of the property.</param>
		protected override void OnMinimumChanged(T oldValue, T newValue) {
			// Set property
			base.OnMinimumChanged(oldValue, newValue);

			// Update data information
			UpdateStringValue();
		}
		/// <summary>
		/// Gets or sets the step value.
		/// </summary>
		/// <value>The step value, which must be greater than zero. The default value is 1.</value>
		public int StepValue {
			get { return (int)GetValue(StepValueProperty); }
			set { SetValue(StepValueProperty, value); }
		}
		/// <summary>
		/// Creates a string representation of the value and attempts to parse it from a string value. If successful this indicates the value can be accepted.
		/// </summary>
		/// <param name="stringValue">The string value being parsed.</param>
		/// <param name="value">When this method returns, contains the parsed value.</param>
		/// <returns>
		/// <see langword="true"/> if the specified <see cref="Object"/> can be parsed; otherwise <see langword="false"/>.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		protected bool TryParse(string stringValue, out int value) {
			// A value counts only when it both parses and passes the range and length checks.
			return (TryParseInt32(stringValue, out value) && IsValidInt32Value(value, stringValue));
		}
	}
}
