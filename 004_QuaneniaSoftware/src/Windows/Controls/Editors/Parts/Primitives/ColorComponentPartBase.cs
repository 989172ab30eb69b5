namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Threading;

	/// <summary>
	/// Represents a part that allows you to edit a Color's component.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class ColorComponentPartBase : RangeTypeSpecificPartBase<Color?>, ISpinnable {

		/// <summary>
		/// This is filled from Format by ValidateFormatSpec. It decides how text is parsed and
		/// formatted, and whether spinning steps in percent.
		/// </summary>
		private FormatKind formatKind;

		/// <summary>Identifies the <see cref="Format"/> dependency property.</summary>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ColorComponentPartBase), new FrameworkPropertyMetadata("0", new PropertyChangedCallback(ColorComponentPartBase.OnFormatPropertyChanged)), delegate(object obj) { return ColorHelper.IsFormatLetter(obj as string); });
	
		/// <summary>
        /// Initializes a new instance of the ColorComponentPartBase class.
        /// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected ColorComponentPartBase() {
			// The Format callback runs only on a change, so the default format is applied here.
			// This sets Mask and formatKind before any text is parsed or formatted.
			this.OnFormatChanged();
		}
	
		/// <summary>
		/// Gets a value indicating if the spinner can decrement the value and
		/// respond to <see cref="Decrement"/> calls.
		/// </summary>
		public bool CanDecrement {
			get {
				// A read-only part never spins. Only StopAtMinMax blocks at the limit. A null
				// display value still allows a spin, which then loads EffectiveValue.
				if (this.IsReadOnly) return false;
				if (this.SpinBehavior != SpinBehavior.StopAtMinMax) return true;
				Color? displayValue = this.DisplayValue;
				if (displayValue != null) return (this.EffectivePartMinimum != this.GetPartValue(displayValue.GetValueOrDefault()));
				return true;
			}
		}

		/// <summary>
		/// Gets a value indicating if the spinner can increment the value and
		/// respond to <see cref="Increment"/> calls.
		/// </summary>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly) return false;
				if (this.SpinBehavior != SpinBehavior.StopAtMinMax) return true;
				Color? displayValue = this.DisplayValue;
				if (displayValue != null) return (this.EffectivePartMaximum != this.GetPartValue(displayValue.GetValueOrDefault()));
				return true;
			}
		}

		/// <summary>
		/// Decrements the value.
		/// </summary>
		public void Decrement() {
			if (!this.IsReadOnly) {
				Color? displayValue = this.DisplayValue;
				if (displayValue != null) {
					Color color = (Color)this.DisplayValue;
					Byte partValue = this.GetPartValue(color);
					Byte workingValue;
					// In percent mode the byte and its limits are scaled to 0–1 so they step by
					// 0.01 on one scale. The result is rounded to two places, scaled back and
					// truncated by the cast. For example, if SpinDown returns 0.49, then 0.49 ×
					// 255 = 124.95, which becomes 124.
					if (this.formatKind == FormatKind.Percent) workingValue = (Byte)(255 * (Math.Round(NumberFormatHelper.SpinDown(((double)partValue) / 255, ((double)this.EffectivePartMinimum) / 255, ((double)this.EffectivePartMaximum) / 255, 0.01, this.SpinBehavior) * 100, MidpointRounding.AwayFromZero) / 100));
					else workingValue = ColorHelper.DecrementComponent(partValue, this.EffectivePartMinimum, this.EffectivePartMaximum, this.SpinBehavior);
					// Only this component is replaced. The other channels of the color are kept.
					this.DisplayValue = this.SetPartValue(color, workingValue);
				}
				else this.DisplayValue = this.EffectiveValue;
				// This commit runs in both branches. When there was no display value, it commits
				// the EffectiveValue that was just loaded.
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>
		/// Increments the value.
		/// </summary>
		public void Increment() {
			if (!this.IsReadOnly) {
				Color? displayValue = this.DisplayValue;
				if (displayValue != null) {
					Color color = displayValue.GetValueOrDefault();
					Byte partValue = this.GetPartValue(color);
					Byte workingValue;
					// This is the percent step upward, with the same 0–1 scaling, two-place
					// rounding and truncating byte cast as Decrement.
					if (this.formatKind == FormatKind.Percent) workingValue = (Byte)(255 * (Math.Round(NumberFormatHelper.SpinUp(((double)partValue) / 255, ((double)this.EffectivePartMinimum) / 255, ((double)this.EffectivePartMaximum) / 255, 0.01, this.SpinBehavior) * 100, MidpointRounding.AwayFromZero) / 100));
					else workingValue = ColorHelper.IncrementComponent(partValue, this.EffectivePartMinimum, this.EffectivePartMaximum, this.SpinBehavior);
					this.DisplayValue = this.SetPartValue(color, workingValue);
				}
				else this.DisplayValue = this.EffectiveValue;
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>
		/// Gets the effective maximum value for the part.
		/// </summary>
		/// <returns>A <see cref="Byte"/> value.</returns>
		protected abstract Byte EffectivePartMaximum { get; }

		/// <summary>
		/// Gets the effective minimum value for the part.
		/// </summary>
		/// <returns>A <see cref="Byte"/> value.</returns>
		protected abstract Byte EffectivePartMinimum { get; }

		/// <summary>
		/// Gets or sets the format used to display the component value.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(ColorComponentPartBase.FormatProperty); }
			set { this.SetValue(ColorComponentPartBase.FormatProperty, value); }
		}

		/// <summary>
		/// Formats the specified component value using the current format.
		/// </summary>
		/// <param name="componentValue">The component value.</param>
		/// <returns>The formatted <see cref="string"/>.</returns>
		private string FormatComponentValue(Byte componentValue) {
			return ColorHelper.FormatComponent(componentValue, this.Format, this.formatKind);
		}

		/// <summary>
		/// Gets a <see cref="string"/> value from the specified <see cref="Part"/> value.
		/// </summary>
		/// <param name="value">The part value.</param>
		/// <returns>
		/// A <see cref="string"/> value that represents the specified value.
		/// </returns>
		protected override string GetString(Color? value) {
			// A null color shows as null text rather than a formatted zero.
			if (value == null) return null;
			return this.FormatComponentValue(this.GetPartValue(((Color)value)));
		}

		/// <summary>
		/// Gets the part <see cref="Byte"/> value from a color value.
		/// </summary>
		/// <param name="color">The color value.</param>
		/// <returns>A <see cref="Byte"/> value.</returns>
		protected abstract Byte GetPartValue(Color color);

		/// <summary>
		/// Handles when the <see cref="ColorComponentPartBase.Format"/> property changes.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">
		/// A <see cref="DependencyPropertyChangedEventArgs"/> object that provides information about the change.
		/// </param>
		private static void OnFormatPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			ColorComponentPartBase part = sender as ColorComponentPartBase;
			if (part != null) part.OnFormatChanged((string)e.OldValue, (string)e.NewValue);
		}

		/// <summary>
		/// Applies the current <see cref="ColorComponentPartBase.Format"/> to the mask and string value.
		/// </summary>
		private void OnFormatChanged() {
			string mask;
			// ValidateFormatSpec writes formatKind directly, so parsing, formatting and spinning
			// follow the new format from here on.
			ColorHelper.ValidateFormatSpec(this.Format, out mask, out this.formatKind);
			this.Mask = mask;

			// Update string
			this.BeginStringValueUpdate();
			// The Begin/End pair brackets the StringValue update. The finally block keeps the pair
			// matched even if GetString throws.
			try { this.StringValue = this.GetString(this.DisplayValue); }
			finally { this.EndStringValueUpdate(); }
		}

		/// <summary>
		/// Raised when the value of the <see cref="ColorComponentPartBase.Format"/> property changes.
		/// </summary>
		/// <param name="oldValue">The old value of the changed property.</param>
		/// <param name="newValue">The new value of the changed property.</param>
		protected virtual void OnFormatChanged(string oldValue, string newValue) {
			// Overrides that do not call this leave Mask and formatKind at the old format.
			this.OnFormatChanged();
		}

		/// <summary>
		/// Tries to get the effective value from the string value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">The effective value (if successful).  Default value is <c>null</c>.</param>
		/// <returns>
		/// <c>true</c> if the operation was successful; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Color? value) {
			// value stays null on every path that returns false. Empty text is accepted only when
			// IsNullAllowed, and it yields null.
			value = null;

			// Check for null
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			// Parse
			Byte byteValue;
			// The same text is read as a plain number or as a percent, depending on formatKind.
			if (!ColorHelper.TryParseComponent(stringValue, this.formatKind, out byteValue)) return false;

			// Set the new value
			Color? baseColor = this.EffectiveValue;
			// A component cannot be applied without a base color. With no EffectiveValue, typed
			// text is rejected instead of inventing the other channels.
			if (baseColor == null) return false;
			// Only this component is replaced in the effective color. The other channels are kept.
			value = this.SetPartValue((Color)baseColor, byteValue);
			return true;
		}

		/// <summary>
		/// Sets the part <see cref="Byte"/> value into a color value.
		/// </summary>
		/// <param name="color">The color value.</param>
		/// <param name="value">The part value.</param>
		/// <returns>A <see cref="Color"/> value.</returns>
		protected abstract Color SetPartValue(Color color, Byte value);
	}
}
