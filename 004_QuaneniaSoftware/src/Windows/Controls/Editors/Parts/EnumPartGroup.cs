namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Data;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents a group of parts that allow for <see cref="Enum"/> editing.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class EnumPartGroup : TypeSpecificPartGroupBase<Enum>
	{
		/// <summary>Identifies the EnumType dependency property.</summary>
		public static readonly DependencyProperty EnumTypeProperty = EnumPart.EnumTypeProperty.AddOwner(typeof(EnumPartGroup), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(CoerceValueOfEnumTypeForUndefinedEnumType)));

		/// <summary>Identifies the IsEditable dependency property.</summary>
		public static readonly DependencyProperty IsEditableProperty = Part.IsEditableProperty.AddOwner(typeof(EnumPartGroup));

		/// <summary>Identifies the UseDescriptionAttributes dependency property.</summary>
		public static readonly DependencyProperty UseDescriptionAttributesProperty = EnumPart.UseDescriptionAttributesProperty.AddOwner(typeof(EnumPartGroup));
		
		/// <summary>
		/// Initializes the <see cref="EnumPartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static EnumPartGroup()
		{
		  FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EnumPartGroup), new FrameworkPropertyMetadata(typeof(EnumPartGroup)));
		}
		
		/// <summary>
		/// Returns a value converted from the specified <see cref="String"/>.
		/// </summary>
		/// <param name="text">The text to convert to a value.</param>
		/// <returns>
		/// A value converted from the specified text.
		/// </returns>
		protected internal override Enum ConvertFromString(string text)
		{
			try
			{
				IStringValueConverter<Enum> converter = this.StringValueConverter;
				// A custom converter is used only when it claims the text. Otherwise the text is
				// parsed against EnumType, which stays null until it is set or derived from Value.
				if ((converter != null) && (converter.CanConvertFromString(text)))
					return converter.ConvertFromString(text);

				return EnumHelper.ParseEnum(this.EnumType, text, this.UseDescriptionAttributes);
			}
			catch (Exception ex)
			{
				// Every non-fatal exception is swallowed here, including the ones EnumPart treats
				// as rejected text. The caller sees null instead.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}

			// Reached only after a swallowed exception.
			return default(Enum);
		}

		/// <summary>
		/// Returns a <see cref="String"/> representation of the given value.
		/// </summary>
		/// <param name="value">A value.</param>
		/// <returns>
		/// A <see cref="String"/> representation of the given value.
		/// </returns>
		protected internal override string ConvertToString(Enum value)
		{
			try
			{
				IStringValueConverter<Enum> converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertToString(value)))
					return converter.ConvertToString(value);

				// Uses the same helper as EnumPart.GetString, so group and part produce the same
				// text for the same value and flag.
				return EnumHelper.ToDescriptionString(value, this.UseDescriptionAttributes);
			}
			catch (Exception ex)
			{
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}

			// Reached only after a swallowed non-fatal exception.
			return null;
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
		/// Generates the group's default items.
		/// </summary>
		/// <param name="defaultItems">The default items.</param>
		/// <exception cref="ArgumentNullException"><paramref name="defaultItems"/> is <see langword="null"/>.</exception>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems)
		{
			if (defaultItems == null)
				throw new ArgumentNullException("defaultItems");

			base.GenerateDefaultItems(defaultItems);

			EnumPart enumPart = new EnumPart();
			// Unlike the double group, the part is not kept in a field, so this group exposes no
			// spin members of its own.
			enumPart.ParentGroup = this;

			// InitialValue and Value of the group and the part are kept in step, updating on every
			// property change.
			SyncBinding.CreateBinding(this, InitialValueProperty, enumPart, EnumPart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, enumPart, EnumPart.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			enumPart.SetBinding(EnumPart.EnumTypeProperty, new Binding("EnumType") { Source = this });
			enumPart.SetBinding(Part.IsEditableProperty, new Binding("IsEditable") { Source = this });
			enumPart.SetBinding(EnumPart.UseDescriptionAttributesProperty, new Binding("UseDescriptionAttributes") { Source = this });

			defaultItems.Add(enumPart);
		}
		
		/// <summary>
		/// Gets or sets whether this <see cref="EnumPartGroup"/> can be edited. This is a dependency property.
		/// </summary>
		/// <value><c>true</c> if this <see cref="EnumPartGroup"/> can be edited; otherwise, <c>false</c>.</value>
		public bool IsEditable
		{
			get
			{
				return (bool)GetValue(IsEditableProperty);
			}
			set
			{
				SetValue(IsEditableProperty, value);
			}
		}

		/// <summary>
		/// Called when the effective value changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnValueChanged(Enum oldValue, Enum newValue)
		{
			// Re-coerces EnumType so that an unset type follows the runtime type of the new value
			// before base handling runs.
			this.CoerceValue(EnumTypeProperty);

			base.OnValueChanged(oldValue, newValue);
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
		/// Called when <see cref="EnumType"/> changes.
		/// </summary>
		/// <param name="d">The object whose <see cref="EnumType"/> is changing.</param>
		/// <param name="baseValue">The current <see cref="EnumType"/> value.</param>
		/// <returns>
		/// The new value.
		/// </returns>
		private static object CoerceValueOfEnumTypeForUndefinedEnumType(DependencyObject d, object baseValue)
		{
			// An explicitly set type always wins. Otherwise the type comes from Value, or stays
			// null when Value is null.
			if (baseValue != null)
				return baseValue;

			EnumPartGroup enumPartGroup = d as EnumPartGroup;
			if (enumPartGroup != null)
			{
				if (enumPartGroup.Value != null)
					return enumPartGroup.Value.GetType();
			}

			return baseValue;
		}
	}
}
