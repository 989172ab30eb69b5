namespace QuaneniaSoftware.Windows.Controls.Editors.Parts 
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Represents a part group capable of displaying and editing an X and Y value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class PointPartGroup : DoublePartGroupBase<Point?> {
		
		// Dependency properties
		/// <summary>
		/// Identifies the <see cref="PointPartGroup.EditableParts"/> dependency property. This field is read-only.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register(nameof(PointPartGroup.EditableParts), typeof(PointEditableParts), typeof(PointPartGroup), new FrameworkPropertyMetadata(PointEditableParts.All));

		/// <summary>
		/// Initializes the <see cref="PointPartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PointPartGroup() {
			#region Set to reasonable defaults
			// Points the default style key at this type so the theme style for PointPartGroup is
			// used instead of the base class style.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PointPartGroup), new FrameworkPropertyMetadata(typeof(PointPartGroup)));
			#endregion
		}
		
		/// <summary>
		/// Converts the specified string into a value of type <typeparamref name="T"/>.
		/// </summary>
		/// <param name="text">The <see cref="string"/> to convert into a value of type <typeparamref name="T"/>.</param>
		/// <returns>
		/// A value of type <typeparamref name="T"/> if the text could be converted; otherwise any invalid value.
		/// </returns>
		protected internal override Point? ConvertFromString(string text) {
			try {
				var converter = this.StringValueConverter;
				// A custom converter that accepts the text takes precedence over the built-in
				// point parser.
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);

				var parsedValue = QuaneniaSoftware.Internal.PointConverter.ParsePoint(text, this.GetEffectiveFormat());
				// The parsed point is not returned as is; it goes through ApplyPointEditableParts
				// together with EditableParts and the current EffectiveValue.
				return QuaneniaSoftware.Internal.PointConverter.ApplyPointEditableParts(this.EditableParts, this.EffectiveValue, parsedValue);
			}
			catch (Exception ex) {
				// Nonfatal parse errors are swallowed so bad text yields null; fatal ones still
				// propagate.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}

			return null;
		}
		
		/// <summary>
		/// Convers the specified value of type <typeparamref name="T"/> into a textual representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>A textual representation of the specified value.</returns>
		protected internal override string ConvertToString(Point? value) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);

				return QuaneniaSoftware.Internal.PointConverter.FormatPoint(value, this.GetEffectiveFormat());
			}
			catch (Exception ex) {
				// A nonfatal formatting error yields null text rather than an exception.
				if (ExceptionHelper.IsFatalException(ex))
					throw;
			}

			return null;
		}
		
		/// <summary>
		/// Gets or sets the editable parts of the point.
		/// </summary>
		/// <value>A <see cref="PointEditableParts"/> value indicating the editable parts of the point.</value>
		public PointEditableParts EditableParts {
			get { return (PointEditableParts)this.GetValue(PointPartGroup.EditablePartsProperty); }
			set { this.SetValue(PointPartGroup.EditablePartsProperty, value); }
		}
		
		/// <summary>
		/// Populates the specified collection of parts and part groups with any default items.
		/// </summary>
		/// <param name="defaultItems">A <see cref="SlottedItemCollection"/> object to be populated with default items.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="defaultItems"/> is <see langword="null"/>.</para>
		/// </exception>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId="System.Windows.Controls.TextBlock.set_Text(System.String)")]
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null)
				throw new ArgumentNullException(nameof(defaultItems));
			
			base.GenerateDefaultItems(defaultItems);

			// The same string serves as the keys that move focus out of the X part and as the
			// visible separator, so the separator shown is always one of those keys.
			var moveFocusCharacters = NumberFormatHelper.Delimiter + ", ";
			
			var xPart = new PointXPart();
			xPart.ParentGroup = this;
			xPart.MoveFocusCharacters = moveFocusCharacters;
			// IsEditable follows the X flag of EditableParts through a binding, so changing
			// EditableParts later locks or unlocks X without rebuilding the parts.
			xPart.SetBinding(Part.IsEditableProperty, new Binding(nameof(PointPartGroup.EditableParts)) {	Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = PointEditableParts.X });
			
			// InitialValue -> Part.InitialValue
			SyncBinding.CreateBinding(this, PointPartGroup.InitialValueProperty, xPart, PointXPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);

			// Value -> Part.Value
			SyncBinding.CreateBinding(this, PointPartGroup.ValueProperty, xPart, PointXPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			
			// Items are added in display order: X, then the separator, then Y.
			defaultItems.Add(xPart);

			var textBlock = new TextBlock();
			// Zero margin and padding keep the separator text flush against both parts.
			textBlock.Margin = textBlock.Padding = new Thickness(0);
			textBlock.Background = Brushes.Transparent;
			textBlock.Text = moveFocusCharacters;

			defaultItems.Add(textBlock);

			var yPart = new PointYPart();
			yPart.ParentGroup = this;
			// Unlike X, Y gets no MoveFocusCharacters; it is the last item in this group. Its
			// IsEditable follows the Y flag of EditableParts.
			yPart.SetBinding(Part.IsEditableProperty, new Binding(nameof(PointPartGroup.EditableParts)) {	Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = PointEditableParts.Y });

			// Initial value -> Part.InitialValue
			SyncBinding.CreateBinding(this, PointPartGroup.InitialValueProperty, yPart, PointYPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);

			// Value -> Part.Value
			SyncBinding.CreateBinding(this, PointPartGroup.ValueProperty, yPart, PointYPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			
			defaultItems.Add(yPart);
		}
	}
}
