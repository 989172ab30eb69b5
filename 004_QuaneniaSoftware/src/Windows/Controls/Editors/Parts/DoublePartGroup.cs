namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Data;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents a group of parts that allow for double editing.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[System.ComponentModel.DesignTimeVisible(false)]
	public class DoublePartGroup : DoublePartGroupBase<double?>, ISpinnable
	{
		/// <summary>
		/// Set only by GenerateDefaultItems. Until then the spin members report false and do
		/// nothing.
		/// </summary>
		private DoublePart doublePart = null;

		/// <summary>
		/// Initializes the <see cref="DoublePartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DoublePartGroup()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DoublePartGroup), new FrameworkPropertyMetadata(typeof(DoublePartGroup)));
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
				// Read-only is checked on the group here and again inside the part.
				if (!this.IsReadOnly)
					return (this.doublePart != null ? this.doublePart.CanDecrement : false);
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
					return (this.doublePart != null ? this.doublePart.CanIncrement : false);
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
				if (this.doublePart != null)
					this.doublePart.Decrement();
			}
		}

		/// <summary>
		/// Increments the value of the part.
		/// </summary>
		public void Increment()
		{
			if (!this.IsReadOnly)
			{
				if (this.doublePart != null)
					this.doublePart.Increment();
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
			if (value != null && Double.IsNaN((double)value))
			{
				if (this.AllowNaN)
					return value;
			}

			return base.CoerceValue(value);
		}
		
		/// <summary>
		/// Converts the specified string value to a value.
		/// </summary>
		/// <param name="text">The text to convert to a value.</param>
		/// <returns>
		/// A value converted from the specified text.
		/// </returns>
		protected internal override double? ConvertFromString(string text)
		{
			try
			{
				IStringValueConverter<double?> converter = this.StringValueConverter;
				// A custom converter is used only when it claims the text. Otherwise the text is
				// parsed as a number with the effective format.
				if ((converter != null) && (converter.CanConvertFromString(text)))
					return converter.ConvertFromString(text);

				return NumberFormatHelper.ParseNullableDouble(text, this.GetEffectiveFormat());
			}
			catch (Exception ex)
			{
				// Non-fatal failures from either path are swallowed and the method falls through
				// to return null. Only exceptions that ExceptionHelper marks as fatal are
				// rethrown.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}

			// Reached only after a swallowed exception, so bad text and empty text both come back
			// as null.
			return default(double?);
		}

		/// <summary>
		/// Returns a <see cref="String"/> representation of the given value.
		/// </summary>
		/// <param name="value">A nullable object.</param>
		/// <returns>
		/// A <see cref="String"/> representation of the given value.
		/// </returns>
		protected internal override string ConvertToString(double? value)
		{
			try
			{
				IStringValueConverter<double?> converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertToString(value)))
					return converter.ConvertToString(value);

				// Same order as parsing: a converter that claims the value wins, otherwise the
				// effective format is used.
				return NumberFormatHelper.FormatNullableDouble(value, this.GetEffectiveFormat());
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
		/// Generates the group's default items.
		/// </summary>
		/// <param name="defaultItems">The default items.</param>
		/// <exception cref="ArgumentNullException"><paramref name="defaultItems"/> is <see langword="null"/>.</exception>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems)
		{
			if (defaultItems == null)
				throw new ArgumentNullException("defaultItems");

			base.GenerateDefaultItems(defaultItems);
			
			this.doublePart = new DoublePart();
			// The part is linked to this group before its values are bound and before it is added
			// to the items.
			this.doublePart.ParentGroup = this;

			// InitialValue and Value of the group and the part are kept in step, updating on every
			// property change.
			SyncBinding.CreateBinding(this, InitialValueProperty, this.doublePart, DoublePart.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, this.doublePart, DoublePart.ValueProperty, UpdateSourceTrigger.PropertyChanged);

			defaultItems.Add(this.doublePart);
		}
	}
}
