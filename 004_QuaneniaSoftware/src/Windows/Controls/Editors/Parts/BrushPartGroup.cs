namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

	#region BrushPartGroup Class

	/// <summary>
	/// A <see cref="PartGroupBase"/> subclass that is used mostly internally by value editors supporting editing of a <see cref="System.Windows.Media.Brush"/> value via editable parts.
	/// </summary>
	[DesignTimeVisible(false)]
	public class BrushPartGroup : TypeSpecificPartGroupBase<Brush> {

		// Fields
		/// <summary>Identifies the IsAlphaComponentEditable dependency property.</summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty;
		/// <summary>Identifies the IsAlphaComponentVisible dependency property.</summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;

		/// <summary>
		/// Initializes a static instance of the <see cref="BrushPartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BrushPartGroup() {
			// Register dependency properties
			IsAlphaComponentEditableProperty = BrushPart.IsAlphaComponentEditableProperty.AddOwner(typeof(BrushPartGroup));
			// Uses the same property identifiers as BrushPart, so the group and its part refer to
			// one property.
			IsAlphaComponentVisibleProperty = BrushPart.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushPartGroup));

			// Override the StyleKeyProperty
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushPartGroup), new FrameworkPropertyMetadata(typeof(BrushPartGroup)));
		}

		/// <summary>
		/// Converts text to the group's value type.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>The value that was converted.</returns>
		protected internal override Brush ConvertFromString(string text) {
			try {
				IStringValueConverter<Brush> stringValueConverter = this.StringValueConverter;
				// A custom converter takes precedence when it accepts the text. Otherwise the text
				// is parsed as a color.
				if ((stringValueConverter != null) && (stringValueConverter.CanConvertFromString(text)))
					return stringValueConverter.ConvertFromString(text);

				Color currentValue;
				BrushHelper.TryGetBrushColor(this.EffectiveValue, out currentValue);

				// Same merge as BrushPart. Channels that are not editable keep their values from
				// the current brush color.
				Color? newColor = ColorHelper.MergeEditableChannels(this.IsAlphaComponentEditable && this.IsAlphaComponentVisible ? ColorEditableParts.AlphaRGB : ColorEditableParts.RGB, currentValue, ColorHelper.ParseColor(text));
				if (newColor.HasValue)
					return BrushHelper.CreateFrozenSolidBrush(newColor.Value);
			}
			catch (Exception x) {
				// Fatal exceptions are rethrown. Any other failure falls through and returns null.
				if (ExceptionHelper.IsFatalException(x))
					throw;
			}

			// Also reached when the merge yields no color.
			return null;
		}

		/// <summary>
		/// Converts the group's value type to a text representation.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The text representation of the value type.</returns>
		protected internal override string ConvertToString(Brush value) {
			try {
				IStringValueConverter<Brush> stringValueConverter = this.StringValueConverter;
				// A custom converter is used only when it accepts the value. Otherwise the
				// built-in description shows alpha only while it is visible.
				if ((stringValueConverter != null) && (stringValueConverter.CanConvertToString(value)))
					return stringValueConverter.ConvertToString(value);
				else
					return BrushHelper.GetBrushDescription(value, this.IsAlphaComponentVisible);
			}
			catch (Exception x) {
				if (ExceptionHelper.IsFatalException(x))
					throw;

				// A non-fatal failure gives null text instead of an exception.
				return null;
			}
		}

		/// <summary>
		/// Gets or sets whether the the alpha value component of the color is editable within the color editor.
		/// </summary>
		public bool IsAlphaComponentEditable {
			get { return (bool)GetValue(IsAlphaComponentEditableProperty); }
			set { SetValue(IsAlphaComponentEditableProperty, value); }
		}
		/// <summary>
		/// Gets or sets whether the alpha component of the color is visible within the color editor.
		/// </summary>
		public bool IsAlphaComponentVisible {
			get { return (bool)GetValue(IsAlphaComponentVisibleProperty); }
			set { SetValue(IsAlphaComponentVisibleProperty, value); }
		}

		/// <summary>
		/// Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The default items <see cref="SlottedItemCollection"/>.</param>
		/// <exception cref="System.ArgumentNullException"><paramref name="defaultItems"/> is a null reference.</exception>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null)
				throw new ArgumentNullException(@"defaultItems");
			// Base items come first, and the brush part is appended after them.
			base.GenerateDefaultItems(defaultItems);

			// Create the parts
			BrushPart part = new BrushPart();
			// The parent is set before the bindings are created.
			part.ParentGroup = this;
			// Keeps the initial and current values in step between the group and the part.
			// PropertyChanged pushes every edit back at once, not on focus loss.
			SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartBase<Brush>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartBase<Brush>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			part.SetBinding(BrushPart.IsAlphaComponentEditableProperty, new Binding("IsAlphaComponentEditable") { Source = this });
			defaultItems.Add(part);
		}
	}

	#endregion

}
