using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents an edit box that edits corner radius values.
	/// </summary>
	[DesignTimeVisible(true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class CornerRadiusEditBox : DoubleEditBoxBase<CornerRadius?> {

		// Static fields
		public static readonly DependencyProperty EditablePartsProperty;
		
		/// <summary>
		/// Initializes the static resources or styles for the <c>CornerRadiusEditBox</c> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CornerRadiusEditBox() {
			// Register overrides
			EditablePartsProperty = CornerRadiusPartGroup.EditablePartsProperty.AddOwner(typeof(CornerRadiusEditBox));
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CornerRadiusEditBox), new FrameworkPropertyMetadata(typeof(CornerRadiusEditBox)));
		}
		
		/// <summary>
		/// Converts the specified text to a value.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>
		/// The value.
		/// </returns>
		protected internal override CornerRadius? ConvertFromString(string text) {
			// Attempt to use the string value converter, if it has been specified
			try {
				IStringValueConverter<CornerRadius?> converter = StringValueConverter;
				// A custom converter is used only when it accepts this text; otherwise the
				// built-in parsing with the effective export format applies.
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);

				// Convert the value
				CornerRadius? radiuses = CornerRadiusHelper.ParseCornerRadius(text, GetEffectiveExportFormat());
				// Merges the parsed value with the effective value according to EditableParts, so
				// corners that may not be edited keep their current values whatever was typed.
				return CornerRadiusHelper.ApplyEditableParts(EditableParts, EffectiveValue, radiuses);
			}
			catch (Exception ex) {
				// Fatal exceptions are rethrown; any other failure, from a custom converter or
				// from parsing, is swallowed and reported as a null result.
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}

			// Null is the result whenever the text cannot be converted.
			return null;
		}

		/// <summary>
		/// Converts the specified value to text.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>
		/// The text representing the value.
		/// </returns>
		protected internal override string ConvertToString(CornerRadius? value) {
			// Attempt to use the string value converter, if it has been specified
			try {
				IStringValueConverter<CornerRadius?> converter = StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);

				// Convert the value
				return CornerRadiusHelper.FormatCornerRadius(value, GetEffectiveExportFormat());
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}

			return null;
		}

		/// <summary>
		/// Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The default slotted items.</param>
		/// <exception cref="ArgumentNullException"><paramref name="defaultItems" /> is a null reference.</exception>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// Validate
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// The base items are added first, so the corner radius group follows them in the slot
			// collection.
			base.GenerateDefaultItems(defaultItems);
			
			// Add a group for the corner radius parts
			CornerRadiusPartGroup group = new CornerRadiusPartGroup();

			// Connect the events
			group.ParentEditBox = this;
			SyncBinding.CreateBinding(this, InitialValueProperty, group, CornerRadiusPartGroup.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Both bindings update on every property change, keeping the group's segments in step
			// with the box's initial and current values.
			SyncBinding.CreateBinding(this, ValueProperty, group, CornerRadiusPartGroup.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(group);
		}
		
		/// <summary>
		/// Represents the parts that allow themselves to be edited.
		/// </summary>
		public CornerRadiusEditableParts EditableParts { 
			get { return (CornerRadiusEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}

	}
}
