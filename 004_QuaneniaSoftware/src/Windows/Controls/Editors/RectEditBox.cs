namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.Contracts;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	
	/// <summary>
	///		Represents an edit box used for editing <see cref="Rect"/> values.
	/// </summary>
	[DesignTimeVisible(true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class RectEditBox : DoubleEditBoxBase<Rect?> {
		
		/// <summary>
		///		Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty;

		/// <summary>
		///		Initializes static members of the <see cref="RectEditBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static RectEditBox() {

			// Create property metadata
			EditablePartsProperty = RectPartGroup.EditablePartsProperty.AddOwner(typeof(RectEditBox));

			// Override default style
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RectEditBox), new FrameworkPropertyMetadata(typeof(RectEditBox)));

		}

		/// <summary>
		///		Converts a string value to the type of the <see cref="TextBoxBase"/>.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>A value of the type of the <see cref="TextBoxBase"/>.</returns>
		protected internal override Rect? ConvertFromString(string text) {
			// The custom StringValueConverter is asked first; when it is null or returns false
			// from CanConvertFromString, the built-in parser runs with the effective export format
			// instead.
			try {
				var converter = this.StringValueConverter;
				if (converter != null) {
					if (converter.CanConvertFromString(text))
						return converter.ConvertFromString(text);
				}
			
				var convertedValue = RectConverter2.ParseRect(text, this.GetEffectiveExportFormat());
				// The parsed rect is not returned directly: it is combined with EffectiveValue
				// under EditableParts, so the result depends on the box's current value as well as
				// the text.
				return RectConverter2.ApplyRectEditableParts(this.EditableParts, this.EffectiveValue, convertedValue);
			}
			catch (Exception ex) {
				// Only fatal exceptions propagate. Any other failure from the converter or the
				// parser yields null, so an unparsable string looks the same to callers as an
				// empty value.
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
		protected internal override string ConvertToString(Rect? value) {
			try {
				var converter = this.StringValueConverter;
				if (converter != null) {
					if (converter.CanConvertToString(value))
						return converter.ConvertToString(value);
				}
				
				// This is reached when no custom converter is set or it declines the value,
				// including a null value.
				return RectConverter2.FormatRect(value, this.GetEffectiveExportFormat());
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}
			
			return null;
		}

		/// <summary>
		///		Gets or sets which parts in the <see cref="RectEditBox"/> can be edited independently.
		/// </summary>
		public RectEditableParts EditableParts {
			get { return (RectEditableParts)this.GetValue(EditablePartsProperty); }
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
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// Base items are added first, so the part group always follows them in the collection.
			base.GenerateDefaultItems(defaultItems);
			
			var partGroup = new RectPartGroup();
			partGroup.ParentEditBox = this;
			
			partGroup.SetBinding(UIElement.VisibilityProperty, new Binding("ContentMode") { Source = this });

			// Bind EditBox's value to the PartGroup
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Rect?>.InitialValueProperty, partGroup, TypeSpecificPartGroupBase<Rect?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Both bindings use UpdateSourceTrigger.PropertyChanged, so values flow as each one
			// changes rather than waiting for focus loss.
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Rect?>.ValueProperty, partGroup, TypeSpecificPartGroupBase<Rect?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

			// The group is added only after its parent and bindings are set, so it is fully wired
			// when it joins the collection.
			defaultItems.Add(partGroup);
			
		}
	}
}
