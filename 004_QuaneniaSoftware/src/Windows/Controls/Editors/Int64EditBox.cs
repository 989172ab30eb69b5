using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents an edit box that edits Int64 numbers.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(true)]
	public class Int64EditBox : Int64EditBoxBase<long?> {

		/// <summary>
		/// Initializes the <see cref="Int64EditBox"/> class.
		/// </summary>
		static Int64EditBox() {
			// Without this override, the control would use the base class's default style key
			// rather than its own.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Int64EditBox), new FrameworkPropertyMetadata(typeof(Int64EditBox)));
		}

		/// <summary>
		/// Converts a text value to a value of the generic type.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>A value of the generic type.</returns>
		protected internal override long? ConvertFromString(string text) {
			// Let the converter try to generate a value
			try {
				// The custom converter has precedence, but only for text it accepts.
				if (this.StringValueConverter != null) if (this.StringValueConverter.CanConvertFromString(text)) return this.StringValueConverter.ConvertFromString(text);

				// Parsing follows the effective format, so the accepted text changes when the
				// format changes.
				return NumericFormatter.ParseLong(text, this.GetEffectiveFormat());
			}
			catch (Exception ex) {
				// Fatal exceptions propagate. Other parse failures are swallowed and give null.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}
			// Reached only after a non-fatal failure, so invalid text and "no value" both yield
			// null.
			return null;
		}

		/// <summary>
		/// Converts a value of the generic type to its text representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A <see cref="string"/> containing the value.</returns>
		protected internal override string ConvertToString(long? value) {
			// Let the converter try to generate a value
			try {
				// The converter is consulted first for every value, including null.
				if (this.StringValueConverter != null) if (this.StringValueConverter.CanConvertToString(value)) return this.StringValueConverter.ConvertToString(value);

				// Generate text
				return NumericFormatter.FormatLong(value, this.GetEffectiveFormat());
			}
			catch (Exception ex) {
				// Only fatal exceptions escape formatting.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}
			// Reached only after a non-fatal formatting failure, so the box gets null text.
			return null;
		}

		/// <summary>
		/// Generates a collection of the default editing, visual elements within the <see cref="SlottedEditBoxBase"/> instance.
		/// </summary>
		/// <param name="defaultItems">The <see cref="SlottedItemCollection"/> that is populated with default items.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// Contracts
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// Create the initial base
			base.GenerateDefaultItems(defaultItems);

			// Create the part group
			Int64PartGroup partGroup = new Int64PartGroup();
			partGroup.ParentEditBox = this;
			// Hiding or collapsing the box hides the part group too.
			partGroup.SetBinding(Int64PartGroup.VisibilityProperty, new Binding("Visibility") { Source = this });

			// Sync Value and InitialValue
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<long?>.InitialValueProperty, partGroup, TypeSpecificPartGroupBase<long?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Value and InitialValue sync with the part group on each change, so part edits reach
			// Value immediately.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<long?>.ValueProperty, partGroup, TypeSpecificPartGroupBase<long?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

			// Add items
			defaultItems.Add(partGroup);
		}
	}
}
