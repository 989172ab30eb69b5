namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.Contracts;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;

	/// <summary>
	///		Represents an edit box used for editing <see cref="Size"/> values.
	/// </summary>
	[DesignTimeVisible(true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class SizeEditBox : DoubleEditBoxBase<Size?> {
		
		/// <summary>
		///		Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty;

		/// <summary>
		///		Initializes static members of the <see cref="SizeEditBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static SizeEditBox() {

			// Create property metadata
			EditablePartsProperty = SizePartGroup.EditablePartsProperty.AddOwner(typeof(SizeEditBox));

			// Override default style
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SizeEditBox), new FrameworkPropertyMetadata(typeof(SizeEditBox)));

		}

		/// <summary>
		///		Converts a string value to the type of the <see cref="TextBoxBase"/>.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>A value of the type of the <see cref="TextBoxBase"/>.</returns>
		protected internal override Size? ConvertFromString(string text) {
			// A custom StringValueConverter takes precedence only when it accepts the text.
			// Otherwise parsing falls back to the built-in size parser using the effective export
			// format.
			try {
				var converter = this.StringValueConverter;
				if (converter != null) {
					if (converter.CanConvertFromString(text))
						return converter.ConvertFromString(text);
				}
			
				var convertedValue = QuaneniaSoftware.Internal.SizeConverter.ParseSize(text, this.GetEffectiveExportFormat());
				// The parsed size is merged with EffectiveValue according to EditableParts rather
				// than returned as is. The same text can therefore give different results for
				// different current values.
				return QuaneniaSoftware.Internal.SizeConverter.CombineSize(this.EditableParts, this.EffectiveValue, convertedValue);
			}
			catch (Exception ex) {
				// Fatal exceptions are rethrown. All others are swallowed and the method returns
				// null, which callers cannot tell apart from a null value.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}
			
			return null;
		}

		/// <summary>
		///		Converts value of the type of the <see cref="TextBoxBase"/> to a string.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted value.</returns>
		protected internal override string ConvertToString(Size? value) {
			try {
				var converter = this.StringValueConverter;
				if (converter != null) {
					if (converter.CanConvertToString(value))
						return converter.ConvertToString(value);
				}
				
				// This runs when there is no custom converter or it declines the value, null
				// included.
				return QuaneniaSoftware.Internal.SizeConverter.FormatSize(value, this.GetEffectiveExportFormat());
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}
			
			return null;
		}

		/// <summary>
		///		Gets or sets which parts in the <see cref="SizeEditBox"/> can be edited independently.
		/// </summary>
		public SizeEditableParts EditableParts {
			get { return (SizeEditableParts)this.GetValue(EditablePartsProperty); }
			set { this.SetValue(EditablePartsProperty, value); }
		}
		
		/// <summary>
		///		Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The default items.</param>
		/// <remarks>
		///		<para>The <paramref name="defaultItems"/> parameter value may be <c>null</c> depending on the
		///		implementation.  This condition must always be checked.</para>
		/// </remarks>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// A null collection is rejected before base generation runs.
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// Base items go in first; the size part group is appended after them.
			base.GenerateDefaultItems(defaultItems);
			
			var partGroup = new SizePartGroup();
			partGroup.ParentEditBox = this;
			
			partGroup.SetBinding(UIElement.VisibilityProperty, new Binding("ContentMode") { Source = this });

			// Bind EditBox's value to the PartGroup
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Size?>.InitialValueProperty, partGroup, TypeSpecificPartGroupBase<Size?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// InitialValue is bound before Value. Both use PropertyChanged, so changes pass
			// between box and group immediately.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Size?>.ValueProperty, partGroup, TypeSpecificPartGroupBase<Size?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

			// The group is added last, after its parent link and bindings exist.
			defaultItems.Add(partGroup);
			
		}
	}
}
