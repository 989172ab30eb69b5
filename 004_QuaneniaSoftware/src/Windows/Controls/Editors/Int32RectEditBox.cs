using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using RectConverter = QuaneniaSoftware.Internal.RectConverter;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents an edit box that edits <see cref="Int32Rect"/> values.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(true)]
	public class Int32RectEditBox : Int32EditBoxBase<Int32Rect?> {

		// Dependency properties
		/// <summary>Identifies the <see cref="EditableParts"/> dependency property.</summary>
		public static readonly DependencyProperty EditablePartsProperty = RectEditBox.EditablePartsProperty.AddOwner(
			typeof(Int32RectEditBox)
		);

		/// <summary>
		/// Initializes the <see cref="Int32RectEditBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Int32RectEditBox() {
			// Without this override, the control would use the base class's default style key
			// rather than its own.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32RectEditBox), new FrameworkPropertyMetadata(typeof(Int32RectEditBox)));
		}

		/// <summary>
		/// Converts a text value to a value of the generic type.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>A value of the generic type.</returns>
		protected internal override Int32Rect? ConvertFromString(string text) {
			// Let the converter try to generate a value
			try {
				// A converter that claims the text bypasses the EditableParts merge below, so its
				// result can change read-only parts.
				if (this.StringValueConverter != null) if (this.StringValueConverter.CanConvertFromString(text)) return this.StringValueConverter.ConvertFromString(text);

				// Generate an initial value
				Int32Rect? value = RectConverter.ParseRect(text, this.GetEffectiveFormat());

				// Protect read-only values from editing
				return RectConverter.MergeRect(this.EditableParts, this.EffectiveValue, value);
			}
			catch (Exception ex) {
				// Fatal exceptions propagate. Any other parse or merge failure is swallowed.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}
			// On failure the result is null rather than the current EffectiveValue, so no merge
			// protection applies to this result.
			return null;
		}

		/// <summary>
		/// Converts a value of the generic type to its text representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A <see cref="string"/> containing the value.</returns>
		protected internal override string ConvertToString(Int32Rect? value) {
			// Let the converter try to generate a value
			try {
				// The converter is used first whenever it accepts the value, including null.
				if (this.StringValueConverter != null) if (this.StringValueConverter.CanConvertToString(value)) return this.StringValueConverter.ConvertToString(value);

				// Generate text
				return RectConverter.FormatRect(value, this.GetEffectiveFormat());
			}
			catch (Exception ex) {
				// Only fatal formatting exceptions escape. All others end in null text.
				if (ExceptionHelper.IsFatalException(ex)) {
					throw;
				}
			}
			// Reached only after a non-fatal formatting failure.
			return null;
		}

		/// <summary>
		/// Gets or sets which parts are editable.
		/// </summary>
		/// <value>A <see cref="RectEditableParts"/> value representing which parts are editable.</value>
		public RectEditableParts EditableParts {
			// This shares RectEditBox.EditablePartsProperty through AddOwner, so its default and
			// metadata match that box's.
			get { return (RectEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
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
			Int32RectPartGroup partGroup = new Int32RectPartGroup();
			partGroup.ParentEditBox = this;
			// Hiding or collapsing the box hides the part group as well.
			partGroup.SetBinding(Int32RectPartGroup.VisibilityProperty, new Binding("Visibility") { Source = this });

			// Sync Value and InitialValue
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Int32Rect?>.InitialValueProperty, partGroup, TypeSpecificPartGroupBase<Int32Rect?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Value and InitialValue sync with the part group on each property change, not on
			// focus loss.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Int32Rect?>.ValueProperty, partGroup, TypeSpecificPartGroupBase<Int32Rect?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

			// Add items
			defaultItems.Add(partGroup);
		}
	}
}
