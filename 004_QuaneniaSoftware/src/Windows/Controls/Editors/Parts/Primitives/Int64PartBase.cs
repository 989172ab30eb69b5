using System;
using System.Windows;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using DW = System.Windows;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives{
	/// <summary>
	/// Provides a base <see cref="TypeSpecificPartBase{TypeSpecificPart}"/> implementation that manages an Int64 value.
	/// </summary>
	public abstract class Int64PartBase<T> : RangeTypeSpecificPartBase<T> {
	
		/// <summary>
		/// Gets the property definition for the part's string display format.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(Int64PartBase<T>), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(Int64PartBase<T>.OnFormatChanged)),
			new ValidateValueCallback(value => QuaneniaSoftware.Internal.NumericFormatter.IsFormatSpecifier(value as string)));
			
		/// <summary>
		/// Gets the property definition for the step value.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StepValueProperty = DependencyProperty.Register("StepValue", typeof(long), typeof(Int64PartBase<T>), new FrameworkPropertyMetadata(1L),
			new ValidateValueCallback(ValidationHelper.ValidateInt64IsPositive));
			
		//==========================================================
		// Private Fields
		//==========================================================

		private QuaneniaSoftware.Internal.MaskType effectiveMaskType;
    
		//==========================================================
		// Constructors
		//==========================================================

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64PartBase{T}"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected Int64PartBase() : base() {
			// Runs once at construction so Mask and StringValue match the default Format.
			// AllowNegativeValues is virtual and is read during this call, so an override runs
			// before the derived constructor body has set any of its fields.
			RefreshMask();
		}

		//==========================================================
		// Protected Properties
		//==========================================================

		/// <summary>
		/// Gets the effective maximum value of the part.
		/// </summary>
		protected abstract long EffectivePartMaximum { get; }

		/// <summary>
		/// Gets the effective minimum value of the part.
		/// </summary>
		protected abstract long EffectivePartMinimum { get; }

		//==========================================================
		// Protected Methods
		//==========================================================

		/// <summary>
		/// Returns a value indicating if the specified value represents a valid numeric number.
		/// </summary>
		/// <param name="value">The value to test.</param>
		/// <param name="text">The text the value was parsed from.</param>
		private bool IsValidValue(long value, string text) {
			// Null or empty text always passes. Only non-empty text gets the range and length
			// checks.
			if (!string.IsNullOrEmpty(text)) {
				long min = EffectivePartMinimum;
				long max = EffectivePartMaximum;

				// Widen the range so that it always includes zero
				if (max < 0) {
					if (min < 0)
						max = 0;
				}
				else if (max > 0) {
					if (min > 0)
						min = 0;
				}

				// The check uses the widened bounds. With a part minimum of 5 and maximum of 99,
				// the bounds become 0 to 99, so a typed 3 passes here.
				if ((value < min) || (value > max))
					return false;

				// Remove the group separator and percent symbols before measuring
				if (this.effectiveMaskType == QuaneniaSoftware.Internal.MaskType.Percent)
					text = text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "").Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");

				string format = this.Format ?? "G";
				try {
					// Length limit: the text may be no longer than the bound formatted in the
					// invariant culture. With a maximum of 255 and format "G", "0255" has 4
					// characters and fails even though it parses to 255. A negative value is
					// measured against the minimum instead, so -50 allows 3 characters.
					return (value < 0 ? text.Length <= min.ToString(format, CultureInfo.InvariantCulture).Length : text.Length <= max.ToString(format, CultureInfo.InvariantCulture).Length);
				}
				catch(FormatException) { // The format can be invalid resulting in a FormatException thrown
					// A format that cannot be applied gives no length limit, so the text is
					// accepted.
					return true;
				}
			}

			return true;
		}

		/// <summary>
		/// Called when the format property changes.
		/// </summary>
		private static void OnFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			Int64PartBase<T> part = d as Int64PartBase<T>;
			if (part != null)
				part.RefreshMask();
		}

		/// <summary>
		/// Ensures any updating of mask is based on the input/output requirements.
		/// </summary>
		private void RefreshMask() {
			string mask;
			QuaneniaSoftware.Internal.MaskType maskType;
			QuaneniaSoftware.Internal.NumericFormatter.ResolveFormat(this.Format, this.AllowNegativeValues, out mask, out maskType);
			// Stored before the display refresh below, because ConvertToString and TryParseCore
			// both branch on the mask type.
			this.effectiveMaskType = maskType;
			this.Mask = mask;

			// Switch to the updating status
			BeginStringValueUpdate();
			// The try/finally keeps EndStringValueUpdate paired with BeginStringValueUpdate even
			// when GetString throws.
			try {
				// Display the value
				this.StringValue = this.GetString(this.DisplayValue);
			}
			finally {
				// Return to the idle status
				this.EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Returns a value indicating whether negative values are allowed.
		/// </summary>
		protected virtual bool AllowNegativeValues {
			get {
				return true;
			}
		}

		/// <summary>
		/// Converts the result value to its string representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The string representation of the result value for display purposes.</returns>
		protected string ConvertToString(long value) {
			string format = this.Format;

			// Percent parts show the value divided by 100. A value of 25 with a "P" format shows
			// as 25 percent in the current culture's pattern.
			if (this.effectiveMaskType == QuaneniaSoftware.Internal.MaskType.Percent)
				return (value / 100d).ToString(format, CultureInfo.CurrentCulture);
			return value.ToString(format, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Returns a value indicating if the specified text is valid.
		/// </summary>
		/// <param name="text">The text to validate.</param>
		/// <returns>
		/// <c>True</c> if the specified text is valid; otherwise, <c>false</c>.
		/// </returns>
		protected override bool IsValidText(string text) {
			if (string.IsNullOrEmpty(text))
				return true;

			long value;
			// Text that does not parse is not rejected here. Only text that parses goes on to the
			// range and length check.
			if (!this.TryParseCore(text, out value))
				return true;

			return this.IsValidValue(value, text);
		}

		/// <summary>
		/// Occurs when the maximum property changes.
		/// </summary>
		protected override void OnMaximumChanged(T oldValue, T newValue) {
			base.OnMaximumChanged(oldValue, newValue);

			// Runs after the base hook. Mask resolution reads AllowNegativeValues, and a derived
			// part may tie that to the range.
			this.RefreshMask();
		}

		/// <summary>
		/// Occurs when the minimum property changes.
		/// </summary>
		protected override void OnMinimumChanged(T oldValue, T newValue) {
			base.OnMinimumChanged(oldValue, newValue);

			// Same refresh as for a maximum change, since a new minimum can change whether
			// negatives are allowed.
			this.RefreshMask();
		}

		/// <summary>
		/// Gets or sets the part's string display format.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(Int64PartBase<T>.FormatProperty); }
			set { this.SetValue(Int64PartBase<T>.FormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the step value.
		/// </summary>
		public long StepValue {
			get { return (long)this.GetValue(Int64PartBase<T>.StepValueProperty); }
			set { this.SetValue(Int64PartBase<T>.StepValueProperty, value); }
		}

		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		protected bool TryParse(string stringValue, out long value) {
			// Unlike IsValidText, this returns false when the text does not parse.
			if (TryParseCore(stringValue, out value))
				return this.IsValidValue(value, stringValue);
			return false;
		}

		/// <summary>
		/// Attempts to parse the specified text.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="value">When this method returns, contains the 64-bit signed integer that is represented in the <paramref name="text"/>.</param>
		/// <returns>
		/// <c>True</c> if the text was parsed successfully; otherwise, <c>false</c>.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		private bool TryParseCore(string text, out long value) {
			// Null text throws instead of returning false.
			if (text == null)
				throw new ArgumentNullException("stringValue");
				
			decimal tempValue;
			value = 0;
			
			switch (this.effectiveMaskType) {
				case QuaneniaSoftware.Internal.MaskType.Default:
					if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out tempValue)) {
						// Math.Floor rounds toward negative infinity, so 2.9 becomes 2 and -2.5
						// becomes -3. NumberStyles.Any also accepts group separators, currency
						// symbols, parentheses and exponents.
						value = (long)MathHelper.Range(Math.Floor(tempValue), long.MinValue, long.MaxValue);
						return true;
					}
					return false;
				case QuaneniaSoftware.Internal.MaskType.Hexadecimal:
					// HexNumber allows no sign and no 0x prefix. "FF" gives 255, and sixteen F
					// digits give -1, because the bits are read as two's complement.
					return long.TryParse(text, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value);
				// Remove the percent symbol before parsing
				case QuaneniaSoftware.Internal.MaskType.Percent:
					// Once the symbol is stripped, "25 %" parses as 25, since NumberStyles.Any
					// allows the trailing space. A value of 25 therefore displays and parses back
					// to the same number.
					text = text.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
					if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out tempValue)) {
						value = (long)MathHelper.Range(Math.Floor(tempValue), long.MinValue, long.MaxValue);
						return true;
					}
					return false;
				default:
					// Behaves the same as the Default branch, for any other mask type.
					if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out tempValue)) {
						value = (long)MathHelper.Range(Math.Floor(tempValue), long.MinValue, long.MaxValue);
						return true;
					}
					return false;
			}

		}
	}
}
