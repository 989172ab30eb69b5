namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	
	/// <summary>
	/// Represents a double part.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class DoublePart : DoublePartBase<double?>, ISpinnable
	{
		/// <summary>
		/// Initializes the <see cref="DoublePart"/> class.
		/// </summary>
		static DoublePart()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DoublePart), new FrameworkPropertyMetadata(typeof(DoublePart)));
		}

		/// <summary>
		/// Gets a value indicating whether the part's value can be decremented.
		/// </summary>
		/// <value>
		/// A <see cref="Boolean"/> that indicates if the part's value can be decremented; otherwise, <see langword="false"/>.
		/// </value>
		public bool CanDecrement
		{
			get
			{
				if (!this.IsReadOnly)
				{
					if (this.SpinBehavior == SpinBehavior.NoWrap)
					{
						// Under NoWrap a part with no display value reports that it cannot step.
						// In the wrapping modes a null value still reports true.
						if (this.DisplayValue != null)
						{
							// Under NoWrap only exact equality with the minimum stops the spinner.
							// The check uses the display value, not the committed value.
							if (this.EffectivePartMinimum == (double)this.DisplayValue)
								return false;
						}
						else
							return false;
					}
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the part's value can be incremented.
		/// </summary>
		/// <value>
		/// A <see cref="Boolean"/> that indicates if the part's value can be incremented; otherwise, <see langword="false"/>.
		/// </value>
		public bool CanIncrement
		{
			get
			{
				if (!this.IsReadOnly)
				{
					if (this.SpinBehavior == SpinBehavior.NoWrap)
					{
						if (this.DisplayValue != null)
						{
							if (this.EffectivePartMaximum == (double)this.DisplayValue)
								return false;
						}
						else
							return false;
					}
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Decrements the value of the part.
		/// </summary>
		public void Decrement()
		{
			if (!this.IsReadOnly)
			{
				// The first spin on an empty part only fills in the effective value. No step is
				// applied until the next call.
				if (this.DisplayValue == null)
					this.DisplayValue = this.EffectiveValue;
				else
					this.DisplayValue = (double?)NumberFormatHelper.SpinDown((double)this.DisplayValue, this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);

				// The commit runs after either branch, so seeding from null is also committed with
				// the spinner trigger.
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>
		/// Increments the value of the part.
		/// </summary>
		public void Increment()
		{
			if (!this.IsReadOnly)
			{
				if (this.DisplayValue == null)
					this.DisplayValue = this.EffectiveValue;
				else
					this.DisplayValue = (double?)NumberFormatHelper.SpinUp((double)this.DisplayValue, this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);

				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>Gets whether the part allows negative values.</summary>
		protected override bool AllowNegativeValues
		{
			get
			{
				// The minus sign is offered only when the base allows it and the minimum is below
				// zero. A minimum of exactly 0 turns it off.
				return ((base.AllowNegativeValues) && (this.EffectivePartMinimum < 0));
			}
		}

		/// <summary>
		/// Returns the closest valid value for a proposed group value.
		/// </summary>
		/// <param name="value">A nullable value.</param>
		/// <returns>
		/// The closest valid value for a proposed group value.
		/// </returns>
		protected override double? CoerceValue(double? value)
		{
			// When AllowNaN is set, NaN skips base coercion and is kept as is. Otherwise NaN goes
			// to the base like any other value.
			if (value != null && Double.IsNaN((double)value))
			{
				if (this.AllowNaN)
					return value;
			}

			return base.CoerceValue(value);
		}

		/// <summary>
		/// Gets the effective part maximum.
		/// </summary>
		/// <value>The effective part maximum.</value>
		protected override double EffectivePartMaximum
		{
			get
			{
				if (this.Maximum != null)
				{
					double value2;
					// The maximum goes through the display format and back, so the spin limit
					// matches what can be shown. For example, with Format "0.0" a Maximum of 9.96
					// formats as "10.0". The minimum is not treated this way.
					if (this.TryParseNumber(this.GetString(this.Maximum), out value2))
						return value2;

					return (double)this.Maximum;
				}

				// With no Maximum the limit is Double.MaxValue, so NoWrap stepping only stops
				// there.
				return Double.MaxValue;
			}
		}

		/// <summary>
		/// Gets the effective part minimum.
		/// </summary>
		/// <value>The effective part minimum.</value>
		protected override double EffectivePartMinimum
		{
			get
			{
				if (this.Minimum != null)
					return (double)this.Minimum;

				return Double.MinValue;
			}
		}

		/// <summary>
		/// Returns a <see cref="String"/> representation of the given value.
		/// </summary>
		/// <param name="value">A nullable object.</param>
		/// <returns>
		/// A <see cref="String"/> representation of the given value.
		/// </returns>
		protected override string GetString(double? value)
		{
			if (value != null)
				return ((double)value).ToString(this.Format, CultureInfo.CurrentCulture);
			else
				return null;
		}

		/// <summary>
		/// Determines whether the specified string value can be converted to a value.
		/// </summary>
		/// <param name="stringValue">A string value to attempt to convert to a value.</param>
		/// <param name="value">When this method returns, contains the double equivalent to the string value passed as a parameter, if the conversion succeeded; otherwise, a null value. Note that this argument is passed uninitialized.</param>
		/// <returns>
		/// <c>true</c> if the specified string value could be converted; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out double? value)
		{
			if (!String.IsNullOrEmpty(stringValue))
			{
				double double_value;
				if (this.TryParse(stringValue, out double_value))
				{
					value = double_value;
					return true;
				}
				else
				{
					value = null;
					return false;
				}
			}
			else
			{
				value = null;
				// Empty or null text is accepted only when null is allowed, and it always yields
				// null.
				return this.IsNullAllowed;
			}
		}
	}
}
