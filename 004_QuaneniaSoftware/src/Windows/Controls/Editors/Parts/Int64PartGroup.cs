namespace QuaneniaSoftware.Windows.Controls.Editors.Parts 
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Represents an editor part group capable of displaying and editing a 64-bit signed integer value.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class Int64PartGroup : Int64PartGroupBase<long?>, ISpinnable {
		
		// Fields
		private Int64Part part;

		/// <summary>
		/// Initializes the <see cref="Int64PartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Int64PartGroup() {
			#region Set to reasonable defaults
			// Points the default style key at this type so the theme style defined for
			// Int64PartGroup is used instead of the base class style.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Int64PartGroup), new FrameworkPropertyMetadata(typeof(Int64PartGroup)));
			#endregion
		}
		
		/// <summary>
		/// Gets a value indicating whether the value can be decremented.
		/// </summary>
		/// <value><c>true</c> if the value can be decremented; otherwise <c>false</c>.</value>
		public bool CanDecrement {
			get {
				// Read-only is checked first, so stepping is refused even when the inner part
				// could still step.
				if (this.IsReadOnly)
					return false;
				// The part exists only after GenerateDefaultItems has run; until then stepping is
				// reported as unavailable.
				return (this.part == null ? false : this.part.CanDecrement);
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the value can be incremented.
		/// </summary>
		/// <value><c>true</c> if the value can be incremented; otherwise <c>false</c>.</value>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly)
					return false;
				return (this.part == null ? false : this.part.CanIncrement);
			}
		}
		
		/// <summary>
		/// Decrements the value.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly)
				return;
			// Does nothing while no default part has been created.
			this.part?.Decrement();
		}

		/// <summary>
		/// Increments the value.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly)
				return;
			this.part?.Increment();
		}
		
		/// <summary>
		/// Converts the specified string into a value of type <typeparamref name="T"/>.
		/// </summary>
		/// <param name="text">The <see cref="string"/> to convert into a value of type <typeparamref name="T"/>.</param>
		/// <returns>
		/// A value of type <typeparamref name="T"/> if the text could be converted; otherwise any invalid value.
		/// </returns>
		protected internal override long? ConvertFromString(string text) {
			try {
				var converter = this.StringValueConverter;
				// A custom converter that accepts the text takes precedence over the built-in
				// numeric parser.
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);

				return NumericFormatter.ParseLong(text, this.GetEffectiveExportFormat());
			}
			catch (Exception ex) {
				// Nonfatal conversion errors are swallowed so bad text yields null instead of an
				// exception; fatal ones still propagate.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}

			// Null is what this group returns for text it cannot convert.
			return null;
		}
		
		/// <summary>
		/// Convers the specified value of type <typeparamref name="T"/> into a textual representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A textual representation of the specified value.</returns>
		protected internal override string ConvertToString(long? value) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);

				return NumericFormatter.FormatLong(value, this.GetEffectiveExportFormat());
			}
			catch (Exception ex) {
				// A nonfatal formatting error yields null text rather than an exception.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}

			return null;
		}
		
		/// <summary>
		/// Populates the specified collection of parts and part groups with any default items.
		/// </summary>
		/// <param name="defaultItems">A <see cref="SlottedItemCollection"/> object to be populated with default items.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="defaultItems"/> is <see langword="null"/>.</para>
		/// </exception>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null)
				throw new ArgumentNullException(nameof(defaultItems));
			
			base.GenerateDefaultItems(defaultItems);
			
			var part = new Int64Part() {ParentGroup = this};

			// InitialValue -> Part.InitialValue
			SyncBinding.CreateBinding(this, Int64PartGroup.InitialValueProperty, part, Int64Part.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);

			// Value -> Part.Value
			SyncBinding.CreateBinding(this, Int64PartGroup.ValueProperty, part, Int64Part.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			
			defaultItems.Add(part);
			// Increment, Decrement and the Can* properties forward to this field, so they stay
			// inert until this assignment.
			this.part = part;
		}
	}
}
