using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents a group of parts that edit a corner radius.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class CornerRadiusPartGroup : DoublePartGroupBase<CornerRadius?> {

		// Dependency properties

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(CornerRadiusEditableParts), typeof(CornerRadiusPartGroup), new FrameworkPropertyMetadata(CornerRadiusEditableParts.All));

		// Dependency property accessors

		/// <summary>
		/// Gets or sets the editable parts.
		/// </summary>
		public CornerRadiusEditableParts EditableParts {
			get { return (CornerRadiusEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Initializes the type.  This is a private constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CornerRadiusPartGroup() {
			// Lets the theme look up a default style keyed on this exact type instead of the base
			// part type.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CornerRadiusPartGroup), new FrameworkPropertyMetadata(typeof(CornerRadiusPartGroup)));
		}


		// Methods

		/// <summary>
		/// Converts the specified formatted string to the editing value.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>The converted value.</returns>
		protected internal override CornerRadius? ConvertFromString(string text) {
			try {
				IStringValueConverter<CornerRadius?> stringValueConverter = this.StringValueConverter;
				// A custom converter takes precedence, but only for text it reports it can
				// convert; other text falls through to the built-in parsing with the effective
				// format.
				if ((stringValueConverter != null) && stringValueConverter.CanConvertFromString(text)) return stringValueConverter.ConvertFromString(text);

				var parsedValue = CornerRadiusHelper.ParseCornerRadius(text, this.GetEffectiveFormat());
				// The current effective value is passed with the parsed one so the EditableParts
				// flags can shape the result, rather than the parsed value being returned as is.
				return CornerRadiusHelper.ApplyEditableParts(this.EditableParts, this.EffectiveValue, parsedValue);

			}
			catch (Exception ex) { if (ExceptionHelper.IsFatalException(ex)) throw; }
			// Any non-fatal exception, including one thrown by a custom converter, ends up here as
			// a null result instead of propagating; fatal exceptions are rethrown.
			return null;
		}

		/// <summary>
		/// Converts the editing value to a formatted string.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted string.</returns>
		protected internal override string ConvertToString(CornerRadius? value) {
			try {
				IStringValueConverter<CornerRadius?> stringValueConverter = this.StringValueConverter;
				if ((stringValueConverter != null) && stringValueConverter.CanConvertToString(value)) return stringValueConverter.ConvertToString(value);

				return CornerRadiusHelper.FormatCornerRadius(value, this.GetEffectiveFormat());
			}
			catch (Exception ex) { if (ExceptionHelper.IsFatalException(ex)) throw; }
			// As with parsing, a non-fatal failure while formatting yields null rather than an
			// exception.
			return null;
		}

		/// <summary>
		/// Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The <see cref="SlottedItemCollection"/> that provides the default items.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Windows.Controls.TextBlock.set_Text(System.String)")]
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");
			base.GenerateDefaultItems(defaultItems);

			// The list delimiter followed by a space: typing either character moves focus to the
			// next part, and the same text is shown as the separator between parts.
			var moveFocusCharacters = NumberFormatHelper.Delimiter.ToString() + " ";

			// Parts are added top-left, top-right, bottom-right, bottom-left, the same order as
			// the CornerRadius constructor arguments.
			var topLeftPart = new CornerRadiusTopLeftPart();
			{ // Scope
				topLeftPart.ParentGroup = this;
				topLeftPart.MoveFocusCharacters = moveFocusCharacters;
				// IsEditable follows the matching flag in EditableParts through a binding, so
				// changing EditableParts later re-enables or locks each corner without
				// regenerating the items.
				topLeftPart.SetBinding(Part.IsEditableProperty, new Binding() { Source = this, Path = new PropertyPath(CornerRadiusPartGroup.EditablePartsProperty), Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = CornerRadiusEditableParts.TopLeft });
				// InitialValue and Value are kept in sync both ways on every property change, so
				// an edit in one corner reaches the group at once and a group change reaches all
				// four corners.
				SyncBinding.CreateBinding(this, CornerRadiusPartGroup.InitialValueProperty, topLeftPart, CornerRadiusTopLeftPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
				SyncBinding.CreateBinding(this, CornerRadiusPartGroup.ValueProperty, topLeftPart, CornerRadiusTopLeftPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
				defaultItems.Add(topLeftPart);
			}

			// A transparent background, unlike a null one, keeps the separator hit-testable in
			// WPF.
			defaultItems.Add(new TextBlock() { Background = System.Windows.Media.Brushes.Transparent, Text = moveFocusCharacters, Margin = new Thickness(0), Padding = new Thickness(0) });

			var topRightPart = new CornerRadiusTopRightPart();
			{ // Scope
				topRightPart.ParentGroup = this;
				topRightPart.MoveFocusCharacters = moveFocusCharacters;
				topRightPart.SetBinding(Part.IsEditableProperty, new Binding() { Source = this, Path = new PropertyPath(CornerRadiusPartGroup.EditablePartsProperty), Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = CornerRadiusEditableParts.TopRight });
				SyncBinding.CreateBinding(this, CornerRadiusPartGroup.InitialValueProperty, topRightPart, CornerRadiusTopRightPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
				SyncBinding.CreateBinding(this, CornerRadiusPartGroup.ValueProperty, topRightPart, CornerRadiusTopRightPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
				defaultItems.Add(topRightPart);
			}

			defaultItems.Add(new TextBlock() { Background = System.Windows.Media.Brushes.Transparent, Text = moveFocusCharacters, Margin = new Thickness(0), Padding = new Thickness(0) });

			var bottomRightPart = new CornerRadiusBottomRightPart();
			{ // Scope
				bottomRightPart.ParentGroup = this;
				bottomRightPart.MoveFocusCharacters = moveFocusCharacters;
				bottomRightPart.SetBinding(Part.IsEditableProperty, new Binding() { Source = this, Path = new PropertyPath(CornerRadiusPartGroup.EditablePartsProperty), Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = CornerRadiusEditableParts.BottomRight });
				SyncBinding.CreateBinding(this, CornerRadiusPartGroup.InitialValueProperty, bottomRightPart, CornerRadiusBottomRightPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
				SyncBinding.CreateBinding(this, CornerRadiusPartGroup.ValueProperty, bottomRightPart, CornerRadiusBottomRightPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
				defaultItems.Add(bottomRightPart);
			}


			defaultItems.Add(new TextBlock() { Background = System.Windows.Media.Brushes.Transparent, Text = moveFocusCharacters, Margin = new Thickness(0), Padding = new Thickness(0) });

			var bottomLeftPart = new CornerRadiusBottomLeftPart();
			{ // Scope
				bottomLeftPart.ParentGroup = this;
				bottomLeftPart.SetBinding(Part.IsEditableProperty, new Binding() { Source = this, Path = new PropertyPath(CornerRadiusPartGroup.EditablePartsProperty), Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = CornerRadiusEditableParts.BottomLeft });
				SyncBinding.CreateBinding(this, CornerRadiusPartGroup.InitialValueProperty, bottomLeftPart, CornerRadiusBottomLeftPart.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
				SyncBinding.CreateBinding(this, CornerRadiusPartGroup.ValueProperty, bottomLeftPart, CornerRadiusBottomLeftPart.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
				defaultItems.Add(bottomLeftPart);
			}
		}
	}

	/// <summary>
	/// Represents the top left part of a corner radius.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class CornerRadiusTopLeftPart : CornerRadiusPartBase {
		
		/// <summary>
		/// Initializes the type.  This is a private constructor.
		/// </summary>
		static CornerRadiusTopLeftPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CornerRadiusTopLeftPart), new FrameworkPropertyMetadata(typeof(CornerRadiusTopLeftPart)));
		}

		/// <summary>
		/// Gets the part's maximum value, accounting for and override from the parent group.
		/// </summary>
		protected override double EffectivePartMaximum { get { return this.Maximum.HasValue ? this.Maximum.Value.TopLeft : double.MaxValue; } }
		
		/// <summary>
		/// Gets the part's minimum value, accounting for and override from the parent group.
		/// </summary>
		protected override double EffectivePartMinimum { get { return this.Minimum.HasValue ? this.Minimum.Value.TopLeft : 0.0d; } }
		
		/// <summary>
		/// Gets the part value from the specified double value.
		/// </summary>
		/// <param name="cornerRadius">The <see cref="CornerRadius"/>.</param>
		/// <returns>The resulting double value.</returns>
		protected override double GetPartValue(CornerRadius cornerRadius) {
			return cornerRadius.TopLeft;
		}
		
		/// <summary>
		/// Sets the part value in the specified double value.
		/// </summary>
		/// <param name="cornerRadius">The <see cref="CornerRadius"/>.</param>
		/// <param name="value">The new part value.</param>
		/// <returns>The resulting <see cref="CornerRadius"/>.</returns>
		protected override CornerRadius SetPartValue(CornerRadius cornerRadius, double value) {
			// CornerRadius is a struct, so a new value is built with only the top-left component
			// replaced and the other three copied; the argument order is top-left, top-right,
			// bottom-right, bottom-left.
			return new CornerRadius(value, cornerRadius.TopRight, cornerRadius.BottomRight, cornerRadius.BottomLeft);
		}
	}

	/// <summary>
	/// Represents the top right part of a corner radius.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class CornerRadiusTopRightPart : CornerRadiusPartBase {

		/// <summary>
		/// Initializes the type.  This is a private constructor.
		/// </summary>
		static CornerRadiusTopRightPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CornerRadiusTopRightPart), new FrameworkPropertyMetadata(typeof(CornerRadiusTopRightPart)));
		}

		/// <summary>
		/// Gets the part's maximum value, accounting for and override from the parent group.
		/// </summary>
		protected override double EffectivePartMaximum { get { return this.Maximum.HasValue ? this.Maximum.Value.TopRight : double.MaxValue; } }
		
		/// <summary>
		/// Gets the part's minimum value, accounting for and override from the parent group.
		/// </summary>
		protected override double EffectivePartMinimum { get { return this.Minimum.HasValue ? this.Minimum.Value.TopRight : 0.0d; } }
		
		/// <summary>
		/// Gets the part value from the specified double value.
		/// </summary>
		/// <param name="cornerRadius">The <see cref="CornerRadius"/>.</param>
		/// <returns>The resulting double value.</returns>
		protected override double GetPartValue(CornerRadius cornerRadius) {
			return cornerRadius.TopRight;
		}
		
		/// <summary>
		/// Sets the part value in the specified double value.
		/// </summary>
		/// <param name="cornerRadius">The <see cref="CornerRadius"/>.</param>
		/// <param name="value">The new part value.</param>
		/// <returns>The resulting <see cref="CornerRadius"/>.</returns>
		protected override CornerRadius SetPartValue(CornerRadius cornerRadius, double value) {
			// Only the top-right component is replaced; the others are copied from the given
			// value.
			return new CornerRadius(cornerRadius.TopLeft, value, cornerRadius.BottomRight, cornerRadius.BottomLeft);
		}
	}

	/// <summary>
	/// Represents a part of a date and time editor that handles the AM/PM designator.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "AMPM")]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class DateTimeAMPMDesignatorPart : DateTimePartBase, ISpinnable {

		// The two designator formats: the one-letter and the full designator.
		private const string FormatHH = "t";
		private const string FormatHH_tt = "tt";

		// Fields
		private static readonly string[] abbreviatedDesignators;
		/// <summary>
		/// Both arrays are built once from the culture that is current when the type is first
		/// initialized, while the AM/PM comparisons read the current culture on every call; when
		/// that culture has neither designator, both arrays stay null.
		/// </summary>
		private static readonly string[] designators;

		/// <summary>
		/// Returns true if the designator can be decremented.
		/// </summary>
		public bool CanDecrement {
			get {
				if (this.IsReadOnly) return false;
				// Any behavior other than Stop lets spinning wrap between AM and PM, so it is
				// always allowed; under Stop, decrementing is refused once the value is already
				// AM.
				if (this.SpinBehavior != SpinBehavior.Stop) return true;
				return !DateTimeAMPMDesignatorPart.IsNonEmptyStringAM(this.StringValue);
			}
		}
		
		/// <summary>
		/// Returns true if the designator can be incremented.
		/// </summary>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly) return false;
				if (this.SpinBehavior != SpinBehavior.Stop) return true;
				return !DateTimeAMPMDesignatorPart.IsNonEmptyStringPM(this.StringValue);
			}
		}
		
		/// <summary>
		/// Decrements the current time.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly) return;
			
			// An AM value switches to PM only when spinning may wrap and the value does not also
			// count as PM, which happens when both designators match the same text; under Stop it
			// stays AM.
			if (DateTimeAMPMDesignatorPart.IsNonEmptyStringAM(this.StringValue)) {
				if ((this.SpinBehavior != SpinBehavior.Stop) && (!DateTimeAMPMDesignatorPart.IsNonEmptyStringPM(this.StringValue)))
					this.StringValue = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator;
			}

			else {
				// A PM, empty or unrecognized value always becomes the full AM designator.
				this.StringValue = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator;
			}

			// The commit runs on every path that is not read-only, even when the string value did
			// not change.
			this.CommitPendingChanges(Windows.Controls.Editors.PartValueCommitTriggers.SpinnerChange);
		}
		
		/// <summary>
		/// Increments the current time.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly) return;
			
			// Mirror of Decrement: a PM value wraps to AM only when spinning may wrap and the
			// value does not also count as AM.
			if (DateTimeAMPMDesignatorPart.IsNonEmptyStringPM(this.StringValue)) {
				if ((this.SpinBehavior != SpinBehavior.Stop) && (!DateTimeAMPMDesignatorPart.IsNonEmptyStringAM(this.StringValue)))
					this.StringValue = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator;
			}

			else {
				this.StringValue = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator;
			}

			this.CommitPendingChanges(Windows.Controls.Editors.PartValueCommitTriggers.SpinnerChange);
		}
		
		/// <summary>
		/// Returns true if the specified string value can be considered an AM value.
		/// </summary>
		/// <param name="stringValue">The string value to test.</param>
		/// <returns>True if the specified string value can be considered an AM value.</returns>
		private static bool IsNonEmptyStringAM(string stringValue) {
			// Matching is case-insensitive under the current culture and accepts either the full
			// designator or its first character; with a designator of "AM", "am" and "a" both
			// match but "AM." does not. An empty designator never matches anything, so an empty
			// string is never treated as AM.
			if (!String.IsNullOrEmpty(CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator)) {
				if (CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator.Equals(stringValue, StringComparison.CurrentCultureIgnoreCase)) return true;
			}
			if (!String.IsNullOrEmpty(CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator)) {
				if (CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator[0].ToString().Equals(stringValue, StringComparison.CurrentCultureIgnoreCase)) return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if the specified string value can be considered a PM value.
		/// </summary>
		/// <param name="stringValue">The string value to test.</param>
		/// <returns>True if the specified string value can be considered a PM value.</returns>
		private static bool IsNonEmptyStringPM(string stringValue) {
			if (!String.IsNullOrEmpty(CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator)) {
				if (CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator.Equals(stringValue, StringComparison.CurrentCultureIgnoreCase)) return true;
			}
			if (!String.IsNullOrEmpty(CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator)) {
				if (CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator[0].ToString().Equals(stringValue, StringComparison.CurrentCultureIgnoreCase)) return true;
			}
			return false;
		}

		/// <summary>
		/// See the Help documentation for more information.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<string> AbbreviatedDesignators { get { return abbreviatedDesignators; } }
		
		/// <summary>
		/// Initializes the type.  This is a private constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimeAMPMDesignatorPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeAMPMDesignatorPart), new FrameworkPropertyMetadata(typeof(DateTimeAMPMDesignatorPart)));

			string amDesignator = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator;
			string pmDesignator = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator;
			if (!String.IsNullOrEmpty(amDesignator)) {
				if (!String.IsNullOrEmpty(pmDesignator)) {
					// Abbreviations are the first character of each designator, AM first; when
					// only one designator exists, each array holds a single entry.
					DateTimeAMPMDesignatorPart.abbreviatedDesignators = new string[]{amDesignator[0].ToString(), pmDesignator[0].ToString()};
					DateTimeAMPMDesignatorPart.designators = new string[]{amDesignator, pmDesignator};
				}
				else {
					DateTimeAMPMDesignatorPart.abbreviatedDesignators = new string[]{amDesignator[0].ToString()};
					DateTimeAMPMDesignatorPart.designators = new string[]{amDesignator};
				}
			}
			else {
				if (!String.IsNullOrEmpty(pmDesignator)) {
					DateTimeAMPMDesignatorPart.abbreviatedDesignators = new string[]{pmDesignator[0].ToString()};
					DateTimeAMPMDesignatorPart.designators = new string[]{pmDesignator};
				}
			}
		}
		
		/// <summary>
		/// See the Help documentation for more information.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<string> Designators { get { return designators; } }

		/// <summary>
		/// When overridden in a derived class, coerces the specified format text.
		/// </summary>
		/// <param name="value"></param>
		/// <returns>The coerced format text.</returns>
		protected override string CoerceFormat(string value) {
			// Any format other than FormatHH is coerced to FormatHH_tt, so the part only ever uses
			// one of these two formats.
			return (value == FormatHH ? FormatHH : FormatHH_tt);
		}

		/// <summary>
		/// Returns true if the specified string value can be parsed into an effective value.
		/// </summary>
		/// <param name="stringValue">The <see cref="String"/> value to parse.</param>
		/// <param name="value">A reference to the value to initialize.</param>
		/// <returns>True if the specified string value can be parsed into an effective value.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			if (!String.IsNullOrEmpty(stringValue)) {
				DateTime? effectiveValue = this.EffectiveValue;
				// AM is tested before PM, so text that counts as both is taken as AM.
				if (DateTimeAMPMDesignatorPart.IsNonEmptyStringAM(stringValue)) {
					value = effectiveValue;
					if (effectiveValue.HasValue) {
						// Moves an afternoon time into the morning on the same date, for example
						// 15:30 becomes 03:30; a morning time is left alone, and a null effective
						// value stays null but still counts as a successful parse.
						if (effectiveValue.Value.Hour >= 12) value = effectiveValue.Value.AddHours(-12);
					}
					return true;
				}
				else if (DateTimeAMPMDesignatorPart.IsNonEmptyStringPM(stringValue)) {
					DateTime? returnValue = this.EffectiveValue;
					if (effectiveValue.HasValue) {
						// Moves a morning time into the afternoon, for example 09:15 becomes
						// 21:15; since the hour is below 12, adding 12 never crosses into the next
						// day.
						if (effectiveValue.Value.Hour < 12) returnValue = effectiveValue.Value.AddHours(12);
					}
					value = returnValue;
					return true;
				}
				else { value = null; return false; }
			}
			// A null or empty string parses to null, and it only succeeds when the part allows
			// null.
			value = null;
			return this.IsNullAllowed;
		}
	}
}
