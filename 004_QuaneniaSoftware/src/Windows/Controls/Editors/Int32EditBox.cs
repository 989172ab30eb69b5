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
	/// Represents an edit box that edits Int32 numbers.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(true)]
	public class Int32EditBox : Int32EditBoxBase<int?> {

		/// <summary>
		/// Initializes the <see cref="Int32EditBox"/> class.
		/// </summary>
		static Int32EditBox() {
			// Without this override, the control would look up its style under the base class key
			// rather than its own.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32EditBox), new FrameworkPropertyMetadata(typeof(Int32EditBox)));
		}

		/// <summary>
		/// Converts a text value to a value of the generic type.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>A value of the generic type.</returns>
		protected internal override int? ConvertFromString(string text) {
			// Let the converter try to generate a value
			try {
				// The custom converter wins, but only for text it says it can convert.
				if (this.StringValueConverter != null) if (this.StringValueConverter.CanConvertFromString(text)) return this.StringValueConverter.ConvertFromString(text);

				// Parsing depends on the effective format, so a change of format changes which
				// text is accepted.
				return NumberFormatter.ParseNullableInt(text, this.GetEffectiveFormat());
			}
			catch (Exception ex) {
				// Fatal exceptions propagate. Other parse errors are swallowed and lead to null.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}
			// Reached only after a non-fatal failure, so invalid text and "no value" both come
			// back as null.
			return null;
		}

		/// <summary>
		/// Converts a value of the generic type to its text representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A <see cref="string"/> containing the value.</returns>
		protected internal override string ConvertToString(int? value) {
			// Let the converter try to generate a value
			try {
				// The converter is consulted first for every value, including null.
				if (this.StringValueConverter != null) if (this.StringValueConverter.CanConvertToString(value)) return this.StringValueConverter.ConvertToString(value);

				// Generate text
				return NumberFormatter.FormatNullableInt(value, this.GetEffectiveFormat());
			}
			catch (Exception ex) {
				// Formatting failures other than fatal ones never reach the caller.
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
			Int32PartGroup partGroup = new Int32PartGroup();
			partGroup.ParentEditBox = this;
			// Hiding or collapsing the box hides the part group too.
			partGroup.SetBinding(Int32PartGroup.VisibilityProperty, new Binding("Visibility") { Source = this });

			// Sync Value and InitialValue
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<int?>.InitialValueProperty, partGroup, TypeSpecificPartGroupBase<int?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Value and InitialValue move between the box and the part group on each change, so
			// part edits update Value immediately.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<int?>.ValueProperty, partGroup, TypeSpecificPartGroupBase<int?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

			// Add items
			defaultItems.Add(partGroup);
		}
	}
}
