using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Group around a single Int32Part. Spinning is delegated to that part, so until
	/// GenerateDefaultItems has run there is no part, the Can members return false and spins do
	/// nothing.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class Int32PartGroup : Int32PartGroupBase<int?>, ISpinnable {
		/// <summary>
		/// Set by GenerateDefaultItems. If items are generated again, it points to the most
		/// recently created part.
		/// </summary>
		private Int32Part partInt32 = null;
		
		// Static constructor
		
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Int32PartGroup() {
			// Indicate that the control's default style can be found keyed by type in the application's resources
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32PartGroup), new FrameworkPropertyMetadata(typeof(Int32PartGroup)));
		}
		
		/// <summary>
		/// Gets a value indicating whether <see cref="Decrement"/> can execute.
		/// </summary>
		/// <value>
		/// <c>true</c> if <see cref="Decrement"/> can execute; otherwise, <c>false</c>.
		/// </value>
		public bool CanDecrement {
			get {
				// The group's own IsReadOnly is checked first, so a read-only group blocks
				// spinning even when the part would allow it.
				if (!this.IsReadOnly) {
					if (this.partInt32 != null)
						return this.partInt32.CanDecrement;
				}

				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether <see cref="Increment"/> can execute.
		/// </summary>
		/// <value>
		/// <c>true</c> if <see cref="Increment"/> can execute; otherwise, <c>false</c>.
		/// </value>
		public bool CanIncrement {
			get {
				if (!this.IsReadOnly) {
					if (this.partInt32 != null)
						return this.partInt32.CanIncrement;
				}

				return false;
			}
		}
		
		/// <summary>
		/// The group's IsReadOnly is checked before delegating, and the part then checks its own.
		/// </summary>
		public void Decrement() {
			if (!this.IsReadOnly) {
				if (this.partInt32 != null)
					this.partInt32.Decrement();
			}
		}
		
		public void Increment() {
			if (!this.IsReadOnly) {
				if (this.partInt32 != null)
					this.partInt32.Increment();
			}
		}

		/// <summary>
		/// Gets value or <see langword="null" /> if the conversion fails.
		/// </summary>
		/// <param name="text">The string to parse.</param>
		/// <returns>The value represented by the specified string or <see langword="null" /> if the conversion fails.</returns>
		protected internal override int? ConvertFromString(string text) {
			// A StringValueConverter takes precedence only when it says it can convert the text.
			// Otherwise the text is parsed with the effective export format, so it must match the
			// format used by ConvertToString.
			try {
				var converter = this.StringValueConverter;
				if (converter != null && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);

				return NumberFormatter.ParseNullableInt(text, this.GetEffectiveExportFormat());
			} catch (Exception ex) {
				// Non-fatal failures are swallowed, so text that can't be parsed returns null.
				// Fatal exceptions are rethrown.
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}
			return null;
		}
		
		/// <summary>
		/// Converts the specified value to a display string.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The display string.</returns>
		protected internal override string ConvertToString(int? value) {
			// Same precedence as ConvertFromString. A non-fatal failure yields a null string
			// instead of an exception.
			try {
				var converter = this.StringValueConverter;
				if (converter != null && converter.CanConvertToString(value))
					return converter.ConvertToString(value);

				return NumberFormatter.FormatNullableInt(value, this.GetEffectiveExportFormat());
			} catch (Exception ex) {
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The collection of default items.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {

			// Validate
			if (defaultItems == null)
				throw new ArgumentNullException(nameof(defaultItems));

			// Call base
			base.GenerateDefaultItems(defaultItems);

			Int32Part partInt32 = new Int32Part();
			partInt32.ParentGroup = this;

			// Setup Bindings

			SyncBinding.CreateBinding(this, InitialValueProperty, partInt32, Editors.Parts.Primitives.TypeSpecificPartBase<int?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Value and InitialValue are synchronized with the PropertyChanged trigger, so every
			// spin or keystroke committed in the part updates the group immediately.
			SyncBinding.CreateBinding(this, ValueProperty, partInt32, Editors.Parts.Primitives.TypeSpecificPartBase<int?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(partInt32);

			this.partInt32 = partInt32;
		}
	}
}
