namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Represents a group of <see cref="Part">parts</see> that deals with a <see cref="Size"/> value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[System.ComponentModel.DesignTimeVisible(false)]
	public class SizePartGroup : Primitives.DoublePartGroupBase<Size?> {
		
		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register(Utility.PreinternedStringTable.Instance[38], typeof(SizeEditableParts), typeof(SizePartGroup), new FrameworkPropertyMetadata(SizeEditableParts.All));
		
		/// <summary>
		/// Performs static initialization of this class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static SizePartGroup() {
			// Points the default style key at this type, so the theme style keyed by SizePartGroup
			// is used instead of the base group's style.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SizePartGroup), new FrameworkPropertyMetadata(typeof(SizePartGroup)));
		}

		/// <summary>
		/// Converts the string value to the corresponding <see cref="Value"/>.
		/// </summary>
		/// <param name="text">A <see cref="string"/> to convert.</param>
		/// <returns>The corresponding <see cref="Value"/> for the specified value; <see langword="null"/> if the string value represents the default.</returns>
		protected internal override Size? ConvertFromString(string text) {
			try {
				IStringValueConverter<Size?> stringValueConverter = this.StringValueConverter;
				// A supplied converter takes precedence, but only for text it reports it can
				// convert; all other text falls through to the built-in parser.
				if ((stringValueConverter != null) && stringValueConverter.CanConvertFromString(text)) return stringValueConverter.ConvertFromString(text);
				var result = QuaneniaSoftware.Internal.SizeConverter.ParseSize(text, GetEffectiveFormat());
				// The parsed size is passed along with EditableParts and the current
				// EffectiveValue, so the result can depend on which of width and height are
				// editable.
				return QuaneniaSoftware.Internal.SizeConverter.CombineSize(this.EditableParts, this.EffectiveValue, result);
			}
			catch (Exception ex) {
				// Only non-fatal exceptions are swallowed; the bare throw rethrows fatal ones with
				// their stack trace intact.
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}

			// Text that fails to convert ends up here as null, the same result the summary gives
			// for the default.
			return default(Size?);
		}
		
		/// <summary>
		/// Converts a <see cref="Value"/> to its string representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The string representation of the specified value.</returns>
		protected internal override string ConvertToString(Size? value) {
			try {
				IStringValueConverter<Size?> stringValueConverter = this.StringValueConverter;
				if ((stringValueConverter != null) && stringValueConverter.CanConvertToString(value)) return stringValueConverter.ConvertToString(value);
				return QuaneniaSoftware.Internal.SizeConverter.FormatSize(value, GetEffectiveFormat());
			}
			catch (Exception ex) {
				// Formatting failures are swallowed the same way, so callers get null text rather
				// than an exception.
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}

			return null;
		}

		/// <summary>
		/// Gets or sets the parts to which editing will apply to the <see cref="Value"/>.
		/// </summary>
		/// <remarks>
		/// <para>The <see see="EditableParts"/> indicates the parts to which editing will apply to the <see cref="Value"/>.</para>
		/// </remarks>
		/// <value>One of the <see cref="SizeEditableParts"/> enumeration values.</value>
		public SizeEditableParts EditableParts {
			get { return (SizeEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Generates the default items that will be used to populate the <see cref="PartGroup"/>.
		/// </summary>
		/// <param name="defaultItems">A <see cref="SlottedItemCollection"/> that will initially contain the default items.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Controls.TextBlock.set_Text(System.String)")]
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			base.GenerateDefaultItems(defaultItems);

			// One string serves as both the move-focus characters and the visible separator, so
			// the two cannot drift apart.
			var moveCharacters = NumberFormatHelper.Delimiter + Utility.PreinternedStringTable.Instance[40];

			var widthPart = new SizeWidthPart();
			widthPart.ParentGroup = this;
			widthPart.MoveFocusCharacters = moveCharacters;
			// The binding path is the same table entry used to register EditableParts, so the
			// width part is editable only while the Width flag is set.
			widthPart.SetBinding(Part.IsEditableProperty, new Binding(Utility.PreinternedStringTable.Instance[38]) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = SizeEditableParts.Width });
			SyncBinding.CreateBinding(this, InitialValueProperty, widthPart, Primitives.TypeSpecificPartBase<Size?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, widthPart, Primitives.TypeSpecificPartBase<Size?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Items show in the order they are added: width, separator, height.
			defaultItems.Add(widthPart);

			var delimiterTextBlock = new System.Windows.Controls.TextBlock();
			delimiterTextBlock.Margin = delimiterTextBlock.Padding = new Thickness(0);
			delimiterTextBlock.Background = Brushes.Transparent;
			delimiterTextBlock.Text = moveCharacters;
			defaultItems.Add(delimiterTextBlock);

			var heightPart = new SizeHeightPart();
			heightPart.ParentGroup = this;
			heightPart.SetBinding(Part.IsEditableProperty, new Binding(Utility.PreinternedStringTable.Instance[38]) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = SizeEditableParts.Height });
			SyncBinding.CreateBinding(this, InitialValueProperty, heightPart, Primitives.TypeSpecificPartBase<Size?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, heightPart, Primitives.TypeSpecificPartBase<Size?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(heightPart);
		}
	}
}
