using System;
using System.ComponentModel;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Represents a <see cref="Thickness"/> edit box control.
	/// </summary>
	[DesignTimeVisible(true)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "N/A")]
	public class ThicknessEditBox : QuaneniaSoftware.Windows.Controls.Editors.Primitives.DoubleEditBoxBase<Thickness?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = ThicknessPartGroup.EditablePartsProperty.AddOwner(typeof(ThicknessEditBox));
		
		/// <summary>
		/// Initializes the <see cref="ThicknessEditBox"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Complex static constructor")]
		static ThicknessEditBox() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ThicknessEditBox), new FrameworkPropertyMetadata(typeof(ThicknessEditBox)));
		}
		
		/// <summary>
		/// Converts the specified <see cref="Object"/> value to its string representation.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> value to convert to a string.</param>
		/// <returns>A string containing the text of the specified T value.</returns>
		protected internal override string ConvertToString(Thickness? value) {
			// A custom StringValueConverter is used only when it accepts the value; otherwise
			// FormatThickness applies the effective export format.
			try {
				QuaneniaSoftware.Windows.Controls.Editors.Primitives.IStringValueConverter<Thickness?> converter = this.StringValueConverter;
				if (converter != null)
					if (converter.CanConvertToString(value))
						return converter.ConvertToString(value);
				return QuaneniaSoftware.Internal.ThicknessConverter.FormatThickness(value, this.GetEffectiveExportFormat());
			}catch(Exception ex) {
				// Fatal exceptions propagate; any other failure yields null text instead of an
				// error.
				if (QuaneniaSoftware.Internal.ExceptionHelper.IsFatalException(ex))
					throw;
			}
			return null;
		}
		
		/// <summary>
		/// Converts the specified string value to its equivalent <see cref="Object"/> representation.
		/// </summary>
		/// <param name="text">The string to convert.</param>
		/// <returns>An equivalent <see cref="Object"/> based on the specified text.</returns>
		protected internal override Thickness? ConvertFromString(string text) {
			try {
				QuaneniaSoftware.Windows.Controls.Editors.Primitives.IStringValueConverter<Thickness?> converter = this.StringValueConverter;
				if (converter != null)
					if (converter.CanConvertFromString(text))
						return converter.ConvertFromString(text);
                // The parsed value is not returned as is: CombineThickness receives it together
                // with EditableParts and the current EffectiveValue.
                Thickness? value = QuaneniaSoftware.Internal.ThicknessConverter.ParseThickness(text, this.GetEffectiveExportFormat());
                return QuaneniaSoftware.Internal.ThicknessConverter.CombineThickness(this.EditableParts, this.EffectiveValue, value);
			}catch(Exception ex) {
				if (QuaneniaSoftware.Internal.ExceptionHelper.IsFatalException(ex))
					throw;
			}
			// A failed parse yields null.
			return default(Thickness?);
		}

		/// <summary>
		/// Gets or sets which parts of the <see cref="ThicknessEditBox"/> can be edited.  This is a dependency property.
		/// </summary>
		/// <value>The editable parts of the <see cref="ThicknessEditBox"/>.</value>
		/// <seealso cref="QuaneniaSoftware.Windows.Controls.Editors.Parts.ThicknessPartGroup.EditableParts"/>
		public ThicknessEditableParts EditableParts {
			get { return (ThicknessEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}
		
		/// <summary>
		/// Generates the editor's default items.
		/// </summary>
		/// <param name="defaultItems">The default items.</param>
		protected override void GenerateDefaultItems(QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemCollection defaultItems) {
			if (defaultItems == null)
				throw new ArgumentNullException(nameof(defaultItems));
			// Base items are added first, so the part group comes after them in the collection.
			base.GenerateDefaultItems(defaultItems);
			var generatedItem = new QuaneniaSoftware.Windows.Controls.Editors.Parts.ThicknessPartGroup();
			generatedItem.ParentEditBox = this;
			// The part group shows and hides with the edit box.
			generatedItem.SetBinding(UIElement.VisibilityProperty, new System.Windows.Data.Binding("Visibility") { Source = this });
			// InitialValue and Value are kept in step with the part group on every change, so
			// edits in the parts reach the edit box right away.
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.CreateBinding(this, QuaneniaSoftware.Windows.Controls.Editors.Primitives.TypeSpecificEditBoxBase<Thickness?>.InitialValueProperty, generatedItem, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Thickness?>.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.CreateBinding(this, QuaneniaSoftware.Windows.Controls.Editors.Primitives.TypeSpecificEditBoxBase<Thickness?>.ValueProperty, generatedItem, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Thickness?>.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(generatedItem);
		}
	}
}
