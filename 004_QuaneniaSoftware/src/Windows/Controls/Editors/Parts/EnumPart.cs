namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents an <see cref="Enum"/> part.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class EnumPart : TypeSpecificPartBase<Enum>, ISpinnable
	{
		/// <summary>Identifies the EnumType dependency property.</summary>
		public static readonly DependencyProperty EnumTypeProperty = EnumListBox.EnumTypeProperty.AddOwner(
			typeof(EnumPart),
			new FrameworkPropertyMetadata(
				null,
				null,
				new CoerceValueCallback(CoerceValueOfEnumTypeForUndefinedEnumType))
		);

		/// <summary>Identifies the UseDescriptionAttributes dependency property.</summary>
		public static readonly DependencyProperty UseDescriptionAttributesProperty = EnumListBox.UseDescriptionAttributesProperty.AddOwner(
			typeof(EnumPart),
			new FrameworkPropertyMetadata(
				false,
				new PropertyChangedCallback(OnUseDescriptionAttributesChanged))
		);

		/// <summary>
		/// Initializes the <see cref="EnumPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static EnumPart()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EnumPart), new FrameworkPropertyMetadata(typeof(EnumPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public EnumPart()
		{
			// Assigning the mask here also refreshes the string value, which calls the overridable
			// GetString while the object is still being constructed.
			this.UpdateMask();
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
				// Stepping is allowed whenever an enum type is known, even at either end under
				// NoWrap, unlike the double part.
				if (!this.IsReadOnly)
					return (this.EnumType != null);
				else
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
					return (this.EnumType != null);
				else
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
				// The first spin on an empty part only fills in the effective value.
				if (this.DisplayValue == null)
					this.DisplayValue = this.EffectiveValue;
				else
				{
					if (this.EnumType != null)
					{
						Array values = Enum.GetValues(this.EnumType);
						if (values != null)
						{
							if (values.Length > 0)
							{
								// IndexOf gives -1 when the display value is not among the defined
								// values. Decrement then moves to the first value, and Increment
								// wraps to the last one or, under NoWrap, leaves the value as it
								// is.
								int index = Array.IndexOf(values, this.DisplayValue);
								// Decrement moves toward the end of the GetValues array and
								// Increment toward its start. With values [A, B, C] and B shown,
								// Decrement gives C and Increment gives A. From C, Decrement wraps
								// to A unless the behavior is NoWrap.
								if (index < values.Length - 1)
									this.DisplayValue = (Enum)Enum.ToObject(this.EnumType, values.GetValue(index + 1));
								else if (this.SpinBehavior != SpinBehavior.NoWrap)
									this.DisplayValue = (Enum)Enum.ToObject(this.EnumType, values.GetValue(0));
							}
						}
					}
				}

				// The commit runs even when NoWrap left the value unchanged at an end.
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
				{
					if (this.EnumType != null)
					{
						Array values = Enum.GetValues(this.EnumType);
						if (values != null)
						{
							if (values.Length > 0)
							{
								int index = Array.IndexOf(values, this.DisplayValue);
								if (index > 0)
									this.DisplayValue = (Enum)Enum.ToObject(this.EnumType, values.GetValue(index - 1));
								else if (this.SpinBehavior != SpinBehavior.NoWrap)
									this.DisplayValue = (Enum)Enum.ToObject(this.EnumType, values.GetValue(values.Length - 1));
							}
						}
					}
				}

				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}
		
		/// <summary>
		/// Gets or sets the type that federates this <see cref="EnumPart"/>'s simple <see cref="Enum"/> value. This is a dependency property.
		/// </summary>
		/// <value>The <see cref="Type"/> that federates this <see cref="EnumPart"/>'s simple <see cref="Enum"/> value.</value>
		/// <remarks>
		/// If <see langword="null"/> and the <see cref="Value"/> is not <see langword="null"/>, all enumerated values belonging to the <see cref="Type"/>
		/// of the <see cref="Value"/> will be retrieved.
		/// </remarks>
		public Type EnumType
		{
			get
			{
				return (Type)GetValue(EnumTypeProperty);
			}
			set
			{
				SetValue(EnumTypeProperty, value);
			}
		}

		/// <summary>
		/// Returns a <see cref="String"/> representation of the given value.
		/// </summary>
		/// <param name="value">A object.</param>
		/// <returns>
		/// A <see cref="String"/> representation of the given value.
		/// </returns>
		protected override string GetString(Enum value)
		{
			return EnumHelper.ToDescriptionString(value, this.UseDescriptionAttributes);
		}

		/// <summary>
		/// Called when the effective value changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnValueChanged(Enum oldValue, Enum newValue)
		{
			// EnumType is re-coerced on every value change, so an unset EnumType follows the
			// runtime type of the new value.
			this.CoerceValue(EnumTypeProperty);

			base.OnValueChanged(oldValue, newValue);
		}

		/// <summary>
		/// Determines whether the specified string value can be converted to a value.
		/// </summary>
		/// <param name="stringValue">A string value to attempt to convert to a value.</param>
		/// <param name="value">When this method returns, contains the <see cref="Enum"/> equivalent to the string value passed as a parameter, if the conversion succeeded; otherwise, a null value. Note that this argument is passed uninitialized.</param>
		/// <returns>
		/// <c>true</c> if the specified string value could be converted; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Enum value)
		{
			if (!String.IsNullOrEmpty(stringValue))
			{
				try
				{
					// A null parse result counts as success only when null is allowed.
					// ArgumentException and FormatException mark the text as rejected; other
					// exceptions propagate.
					value = EnumHelper.ParseEnum(this.EnumType, stringValue, this.UseDescriptionAttributes);
					if (value != null)
						return true;
					else
						return this.IsNullAllowed;
				}
				catch (ArgumentException)
				{ }
				catch (FormatException)
				{ }

				value = null;
				return false;
			}
			else
			{
				value = null;
				return this.IsNullAllowed;
			}
		}

		/// <summary>
		/// Gets or sets whether to use <see cref="DescriptionAttribute"/> instances to display localized friendly names for enumerated values.
		/// This is a dependency property.
		/// </summary>
		/// <value><c>true</c> to use <see cref="DescriptionAttribute"/> instances to display localized friendly names for enumerated values; otherwise, <c>false</c>.</value>
		public bool UseDescriptionAttributes
		{
			get
			{
				return (bool)GetValue(UseDescriptionAttributesProperty);
			}
			set
			{
				SetValue(UseDescriptionAttributesProperty, value);
			}
		}

		/// <summary>
		/// Called when this <see cref="EnumPart"/>'s <see cref="UseDescriptionAttributes"/> value has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void OnUseDescriptionAttributesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			EnumPart enumPart = d as EnumPart;
			// Refreshes the text at once, so it switches between names and descriptions without a
			// value change.
			if (enumPart != null)
				enumPart.UpdateGroupStringValue();
		}
		
		/// <summary>
		/// Called when <see cref="EnumType"/> changed.
		/// </summary>
		/// <param name="d">The d.</param>
		/// <param name="baseValue">The base value.</param>
		/// <returns>
		/// The new value.
		/// </returns>
		private static object CoerceValueOfEnumTypeForUndefinedEnumType(DependencyObject d, object baseValue)
		{
			// An explicitly set type always wins. Only when it is unset is the type taken from
			// Value, and it stays null if Value is null too.
			if (baseValue != null)
				return baseValue;

			EnumPart enumPart = d as EnumPart;
			if (enumPart != null)
			{
				if (enumPart.Value != null)
					return enumPart.Value.GetType();
			}

			return baseValue;
		}

		/// <summary>
		/// Updates the mask.
		/// </summary>
		private void UpdateMask()
		{
			string mask = Utility.DefaultMinMaskCharacter + "+" + Utility.DefaultMaskSeparator + Utility.DefaultMaskSpace + Utility.DefaultOptionalCharacter + "*";

			// The mask is assigned only when it differs, so repeated calls do not refresh the
			// string value.
			if (this.Mask != mask)
			{
				this.Mask = mask;
				this.UpdateGroupStringValue();
			}
		}

		/// <summary>
		/// Updates the group's string value.
		/// </summary>
		private void UpdateGroupStringValue()
		{
			// The finally block makes sure EndStringValueUpdate runs even if GetString or the
			// assignment throws, so begin and end calls stay paired.
			this.BeginStringValueUpdate();
			try
			{
				// Update the string value
				this.StringValue = this.GetString(this.DisplayValue);
			}
			finally
			{
				this.EndStringValueUpdate();
			}
		}
	}
}
