namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Represents a group of <see cref="Part">parts</see> that deals with a <see cref="Thickness"/> value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[System.ComponentModel.DesignTimeVisible(false)]
	public class ThicknessPartGroup : Primitives.DoublePartGroupBase<Thickness?> {
		
		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register(Utility.PreinternedStringTable.Instance[38], typeof(ThicknessEditableParts), typeof(ThicknessPartGroup), new FrameworkPropertyMetadata(ThicknessEditableParts.All));
		
		/// <summary>
		/// Performs static initialization of this class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ThicknessPartGroup() {
			// Points the default style key at this type, so the theme style keyed by
			// ThicknessPartGroup is used instead of the base group's style.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ThicknessPartGroup), new FrameworkPropertyMetadata(typeof(ThicknessPartGroup)));
		}

		/// <summary>
		/// Converts the string value to the corresponding <see cref="Value"/>.
		/// </summary>
		/// <param name="text">A <see cref="string"/> to convert.</param>
		/// <returns>The corresponding <see cref="Value"/> for the specified value; <see langword="null"/> if the string value represents the default.</returns>
		protected internal override Thickness? ConvertFromString(string text) {
			try {
				IStringValueConverter<Thickness?> stringValueConverter = this.StringValueConverter;
				// A supplied converter takes precedence, but only for text it reports it can
				// convert; other text goes to the built-in parser.
				if ((stringValueConverter != null) && stringValueConverter.CanConvertFromString(text)) return stringValueConverter.ConvertFromString(text);
				var result = QuaneniaSoftware.Internal.ThicknessConverter.ParseThickness(text, GetEffectiveFormat());
				// The parsed thickness is passed along with EditableParts and the current
				// EffectiveValue, so the result can depend on which sides are editable.
				return QuaneniaSoftware.Internal.ThicknessConverter.CombineThickness(this.EditableParts, this.EffectiveValue, result);
			}
			catch (Exception ex) {
				// Only non-fatal exceptions are swallowed; the bare throw rethrows fatal ones with
				// their stack trace intact.
				if (ExceptionHelper.IsFatalException(ex)) throw;
			}

			// Text that fails to convert ends up here as null, the same result the summary gives
			// for the default.
			return default(Thickness?);
		}
		
		/// <summary>
		/// Converts a <see cref="Value"/> to its string representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The string representation of the specified value.</returns>
		protected internal override string ConvertToString(Thickness? value) {
			try {
				IStringValueConverter<Thickness?> stringValueConverter = this.StringValueConverter;
				if ((stringValueConverter != null) && stringValueConverter.CanConvertToString(value)) return stringValueConverter.ConvertToString(value);
				return QuaneniaSoftware.Internal.ThicknessConverter.FormatThickness(value, GetEffectiveFormat());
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
		/// <value>One of the <see cref="ThicknessEditableParts"/> enumeration values.</value>
		public ThicknessEditableParts EditableParts {
			get { return (ThicknessEditableParts)GetValue(EditablePartsProperty); }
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

			// One string serves as both the move-focus characters and the visible separator text,
			// so the two cannot drift apart.
			var moveCharacters = NumberFormatHelper.Delimiter + Utility.PreinternedStringTable.Instance[40];

			var leftPart = new ThicknessLeftPart();
			leftPart.ParentGroup = this;
			leftPart.MoveFocusCharacters = moveCharacters;
			// The binding path is the same table entry used to register EditableParts, so each
			// side is editable only while its own flag is set.
			leftPart.SetBinding(Part.IsEditableProperty, new Binding(Utility.PreinternedStringTable.Instance[38]) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = ThicknessEditableParts.Left });
			SyncBinding.CreateBinding(this, InitialValueProperty, leftPart, Primitives.TypeSpecificPartBase<Thickness?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, leftPart, Primitives.TypeSpecificPartBase<Thickness?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			// Items show in the order they are added: left, top, right, bottom, with a separator
			// between each pair.
			defaultItems.Add(leftPart);

			var delimiterTextBlock = new System.Windows.Controls.TextBlock();
			delimiterTextBlock.Margin = delimiterTextBlock.Padding = new Thickness(0);
			// A Transparent brush, unlike a null one, keeps the separator hit-testable, and zero
			// margin and padding keep it flush with the parts.
			delimiterTextBlock.Background = Brushes.Transparent;
			delimiterTextBlock.Text = moveCharacters;
			defaultItems.Add(delimiterTextBlock);

			var topPart = new ThicknessTopPart();
			topPart.ParentGroup = this;
			topPart.MoveFocusCharacters = moveCharacters;
			topPart.SetBinding(Part.IsEditableProperty, new Binding(Utility.PreinternedStringTable.Instance[38]) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = ThicknessEditableParts.Top });
			SyncBinding.CreateBinding(this, Primitives.TypeSpecificPartBase<Thickness?>.InitialValueProperty, topPart, Primitives.TypeSpecificPartBase<Thickness?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, Primitives.TypeSpecificPartBase<Thickness?>.ValueProperty, topPart, Primitives.TypeSpecificPartBase<Thickness?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(topPart);

			// A WPF element can have only one parent, so each separator needs its own TextBlock
			// instead of reusing the first one.
			delimiterTextBlock = new System.Windows.Controls.TextBlock();
			delimiterTextBlock.Margin = delimiterTextBlock.Padding = new Thickness(0);
			delimiterTextBlock.Background = Brushes.Transparent;
			delimiterTextBlock.Text = moveCharacters;
			defaultItems.Add(delimiterTextBlock);

			var rightPart = new ThicknessRightPart();
			rightPart.ParentGroup = this;
			rightPart.MoveFocusCharacters = moveCharacters;
			rightPart.SetBinding(Part.IsEditableProperty, new Binding(Utility.PreinternedStringTable.Instance[38]) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = ThicknessEditableParts.Right });
			SyncBinding.CreateBinding(this, InitialValueProperty, rightPart, Primitives.TypeSpecificPartBase<Thickness?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, rightPart, Primitives.TypeSpecificPartBase<Thickness?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(rightPart);

			delimiterTextBlock = new System.Windows.Controls.TextBlock();
			delimiterTextBlock.Margin = delimiterTextBlock.Padding = new Thickness(0);
			delimiterTextBlock.Background = Brushes.Transparent;
			delimiterTextBlock.Text = moveCharacters;
			defaultItems.Add(delimiterTextBlock);

			var bottomPart = new ThicknessBottomPart();
			bottomPart.ParentGroup = this;
			// Only parts that are followed by a separator get move-focus characters; the bottom
			// part, which comes last, gets none.
			bottomPart.SetBinding(Part.IsEditableProperty, new Binding(Utility.PreinternedStringTable.Instance[38]) { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = ThicknessEditableParts.Bottom });
			SyncBinding.CreateBinding(this, InitialValueProperty, bottomPart, Primitives.TypeSpecificPartBase<Thickness?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, bottomPart, Primitives.TypeSpecificPartBase<Thickness?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(bottomPart);
		}
	}
}
