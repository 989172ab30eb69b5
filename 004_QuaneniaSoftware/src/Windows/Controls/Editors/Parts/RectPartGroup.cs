/*
 * Edits a nullable Rect by splitting it into four child parts for X, Y, Width and Height, laid out
 * in that order with separator text between them. Text conversion first tries the optional
 * StringValueConverter and otherwise falls back to RectConverter2 with the effective format,
 * returning null when a non-fatal exception occurs. The EditableParts dependency property, which
 * defaults to All, drives each child part's IsEditable through a flag-test binding. The group's
 * InitialValue and Value are synchronized with every child part, so all four parts read and write
 * the same Rect value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a <see cref="TypeSpecificPartGroupBase{T}"/> that edits a <see cref="PartDataType.Rect"/> value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class RectPartGroup : DoublePartGroupBase<Rect?> {
		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(RectEditableParts), typeof(RectPartGroup), new FrameworkPropertyMetadata(RectEditableParts.All));

		/// <summary>
		/// Initializes the <see cref="RectPartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static RectPartGroup() {
			// Points the default style key at this type, so a theme style keyed by RectPartGroup
			// is applied instead of the base class style.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(RectPartGroup), new FrameworkPropertyMetadata(typeof(RectPartGroup)));
		}

		/// <summary>
		/// Converts the specified value from a <see cref="String"/>.
		/// </summary>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		/// <returns>A converted value.</returns>
		protected internal override Rect? ConvertFromString(string text) {
			// A custom converter takes precedence only when it reports that it can handle this
			// exact text; otherwise the built-in parsing below is used.
			try {
				IStringValueConverter<Rect?> converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text)) return converter.ConvertFromString(text);
				
				Rect? result = RectConverter2.ParseRect(text, GetEffectiveFormat());
				// The parse result is not returned directly: it is passed together with
				// EditableParts and the current EffectiveValue to ApplyRectEditableParts, and that
				// call's result is returned.
				return RectConverter2.ApplyRectEditableParts(this.EditableParts, this.EffectiveValue, result);
			}
			catch (Exception e) {
				// Only exceptions that ExceptionHelper classes as fatal escape; any other parse or
				// converter failure falls through to the null return below.
				if (ExceptionHelper.IsFatalException(e)) throw;
			}
			// Null signals a failed conversion, so callers cannot tell unparsable text from text
			// that legitimately yields no Rect.
			return null;
		}

		/// <summary>
		/// Converts the specified value to a <see cref="String"/>.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A converted <see cref="String"/>.</returns>
		protected internal override string ConvertToString(Rect? value) {
			try {
				IStringValueConverter<Rect?> converter = this.StringValueConverter;
				// The custom converter is consulted per value, so it may handle some values and
				// leave others to the built-in formatting below.
				if ((converter != null) && converter.CanConvertToString(value)) return converter.ConvertToString(value);

				// Formatting uses the same effective format as parsing, so text produced here can
				// be read back by ConvertFromString.
				return RectConverter2.FormatRect(value, GetEffectiveFormat());
			}
			catch (Exception e) {
				if (ExceptionHelper.IsFatalException(e)) throw;
			}
			return null;
		}

		/// <summary>
		/// Gets or sets the <see cref="RectEditableParts"/> that may be edited.
		/// </summary>
		/// <value>A <see cref="RectEditableParts"/> that indicates the editable parts.</value>
		public RectEditableParts EditableParts {
			get { return (RectEditableParts)this.GetValue(EditablePartsProperty); }
			set { this.SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The default items to populate.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId="System.Windows.Controls.TextBlock.set_Text(System.String)")]
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			// Unlike the conversion methods, a null collection is rejected with an exception
			// rather than swallowed.
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// Base items are added first, so the four Rect parts and their separators are appended
			// after them.
			base.GenerateDefaultItems(defaultItems);
			
			TextBlock text;
			RectXPart xPart;
			RectYPart yPart;
			RectWidthPart widthPart;
			RectHeightPart heightPart;

			// For example, if the delimiter were ',', the separator would be ", ", which is used
			// both as the visible text between parts and as the characters that move focus to the
			// next part.
			string separator = NumberFormatHelper.Delimiter.ToString() + " ";

			xPart = new RectXPart();
			xPart.ParentGroup = this;
			xPart.MoveFocusCharacters = separator;
			// IsEditable follows the X flag of EditableParts, so clearing that flag at runtime
			// makes the X part read-only without rebuilding the items.
			xPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = RectEditableParts.X });
			// InitialValue and Value are synchronized on every property change, so each part
			// always sees the whole Rect rather than only its own field.
			SyncBinding.CreateBinding(this, InitialValueProperty, xPart, TypeSpecificPartBase<Rect?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, xPart, TypeSpecificPartBase<Rect?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(xPart);

			text = new TextBlock();
			text.Text = separator;
			text.Padding = text.Margin = new Thickness(0);
			text.Background = Brushes.Transparent;
			defaultItems.Add(text);
			
			yPart = new RectYPart();
			yPart.ParentGroup = this;
			yPart.MoveFocusCharacters = separator;
			yPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = RectEditableParts.Y });
			SyncBinding.CreateBinding(this, InitialValueProperty, yPart, TypeSpecificPartBase<Rect?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, yPart, TypeSpecificPartBase<Rect?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(yPart);

			text = new TextBlock();
			text.Text = separator;
			text.Padding = text.Margin = new Thickness(0);
			text.Background = Brushes.Transparent;
			defaultItems.Add(text);
			
			widthPart = new RectWidthPart();
			widthPart.ParentGroup = this;
			widthPart.MoveFocusCharacters = separator;
			widthPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = RectEditableParts.Width });
			SyncBinding.CreateBinding(this, InitialValueProperty, widthPart, TypeSpecificPartBase<Rect?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, widthPart, TypeSpecificPartBase<Rect?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(widthPart);

			text = new TextBlock();
			text.Text = separator;
			text.Padding = text.Margin = new Thickness(0);
			text.Background = Brushes.Transparent;
			defaultItems.Add(text);
			
			// The height part is last, so it gets no MoveFocusCharacters: no part follows it to
			// receive focus.
			heightPart = new RectHeightPart();
			heightPart.ParentGroup = this;
			heightPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = RectEditableParts.Height });
			SyncBinding.CreateBinding(this, InitialValueProperty, heightPart, TypeSpecificPartBase<Rect?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, heightPart, TypeSpecificPartBase<Rect?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(heightPart);
		}
	}
}
