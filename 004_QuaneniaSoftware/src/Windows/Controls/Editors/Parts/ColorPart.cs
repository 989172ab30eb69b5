/*
 * A masked editor part for a nullable Color whose mask is rebuilt whenever EditableParts,
 * IsAlphaComponentVisible or the value changes. OnEditablePartsChanged is the single point where
 * this happens: it picks or composes the mask and, only if the mask differs, re-renders
 * StringValue from DisplayValue using GetString. When every channel is editable, the mask comes
 * straight from resources. Otherwise, editable channels get a placeholder and fixed channels are
 * written out as the current color's numbers. On input, TryGetEffectiveValue parses the text and
 * combines it with the current EffectiveValue according to EditableParts.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
	/////////////////////////////////////////////////////////////////////////////////////////////////////
	/// Represents parts of a <see cref="Color"/> value.
	/////////////////////////////////////////////////////////////////////////////////////////////////////
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class ColorPart : RangeTypeSpecificPartBase<System.Nullable<System.Windows.Media.Color>>
	{
		
		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty;
		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;
		
		/// <summary>
		/// Registers both properties so that each change runs OnEditablePartsChanged, and sets the
		/// default style key.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ColorPart()
		{
			// The default of All means every channel is editable until this is changed.
			EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(ColorEditableParts), typeof(ColorPart), new FrameworkPropertyMetadata((object)ColorEditableParts.All, new PropertyChangedCallback(ColorPart.OnEditablePartsPropertyChanged)));
			// Alpha visibility affects both the mask layout and GetString, so it uses the same
			// rebuild path as EditableParts.
			IsAlphaComponentVisibleProperty = DependencyProperty.Register("IsAlphaComponentVisible", typeof(bool), typeof(ColorPart), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(ColorPart.OnIsAlphaComponentVisiblePropertyChanged)));
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorPart), new FrameworkPropertyMetadata(typeof(ColorPart)));
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Initializes a new instance of the <b>ColorPart</b> class.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public ColorPart()
		{
			// WPF does not raise change callbacks for default values, so the mask for the defaults
			// (All, alpha visible) must be built here.
			OnEditablePartsChanged();
		}
		
		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Occurs when the <see cref="EditableParts"/> dependency property has been changed.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		private static void OnEditablePartsPropertyChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
		{
			// Callbacks for any object that is not a ColorPart are ignored.
			ColorPart part = depObj as ColorPart;
			if (part != null)
				part.OnEditablePartsChanged();
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Occurs when the <see cref="IsAlphaComponentVisible"/> dependency property has been changed.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		private static void OnIsAlphaComponentVisiblePropertyChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
		{
			if (element is ColorPart part)
			{
				part.OnEditablePartsChanged();
			}
		}
		
		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Called after the value of the <see cref="EditableParts"/> property is updated.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		private void OnEditablePartsChanged()
		{
			string mask;
			// With all channels editable, no channel values appear in the mask, so one of two
			// fixed resource masks is chosen by alpha visibility.
			if (EditableParts == ColorEditableParts.All)
			{
				mask = (IsAlphaComponentVisible ? ResourceStrings.oHi(38500) : ResourceStrings.oHi(38708));
			}
			else
			{
				// A null value is treated as transparent black, so fixed channels then render as
				// 0.
				var effectiveValue = EffectiveValue;
				if (!effectiveValue.HasValue)
					effectiveValue = new System.Nullable<System.Windows.Media.Color>(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
				System.Windows.Media.Color color = effectiveValue.Value;
				// partFormat formats the numbers of fixed channels, and placeholder stands in for
				// editable red, green and blue.
				string partFormat = ResourceStrings.oHi(38832);
				string placeholder = ResourceStrings.oHi(39036);

				// When alpha is hidden, its slot in the composite format receives an empty string.
				var alpha = string.Empty;
				if (IsAlphaComponentVisible)
					alpha = ((EditableParts & ColorEditableParts.Alpha) != 0 ? ResourceStrings.oHi(38986) : color.A.ToString(partFormat, System.Globalization.CultureInfo.CurrentCulture));
				// Example: with EditableParts = Red and Color.FromArgb(255, 10, 20, 30), red
				// becomes the placeholder, while green and blue become 20 and 30 formatted with
				// partFormat.
				var red = ((EditableParts & ColorEditableParts.Red) != 0 ? placeholder : color.R.ToString(partFormat, System.Globalization.CultureInfo.CurrentCulture));
				var green = ((EditableParts & ColorEditableParts.Green) != 0 ? placeholder : color.G.ToString(partFormat, System.Globalization.CultureInfo.CurrentCulture));
				var blue = ((EditableParts & ColorEditableParts.Blue) != 0 ? placeholder : color.B.ToString(partFormat, System.Globalization.CultureInfo.CurrentCulture));
				// The composite resource format receives the arguments in the order alpha, red,
				// green, blue.
				mask = string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceStrings.oHi(39080), alpha, red, green, blue);
			}
			// The text is re-rendered only when the mask actually changes. Value changes also land
			// here, so an unchanged mask skips the work.
			if ((mask != Mask)) {
				Mask = mask;
				// The finally block ensures EndStringValueUpdate pairs with BeginStringValueUpdate
				// even if GetString throws.
				BeginStringValueUpdate();
				try {
					StringValue = GetString(DisplayValue);
				} finally {
					EndStringValueUpdate();
				}
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets or sets which parts are editable.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		public ColorEditableParts EditableParts
		{
			// EditableParts is tested with bitwise AND in OnEditablePartsChanged, so it holds a
			// combination of channel flags.
			get => (ColorEditableParts)GetValue(EditablePartsProperty);
			set => SetValue(EditablePartsProperty, value);
		}
		
		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Returns a string representation of the specified value.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override string GetString(System.Nullable<System.Windows.Media.Color> value)
		{
			// This part always formats with "HS", passing the current alpha visibility. It does
			// not use any format set elsewhere.
			return ColorHelper.FormatColor(value, "HS", IsAlphaComponentVisible);
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Gets or sets whether to display the alpha component.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		public bool IsAlphaComponentVisible
		{
			get => (bool)GetValue(IsAlphaComponentVisibleProperty);
			set => SetValue(IsAlphaComponentVisibleProperty, value);
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Called when the value of the <see cref="P:ValuePart{T}.EffectiveValue" /> property changes.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override void OnValueChanged(System.Nullable<System.Windows.Media.Color> oldValue, System.Nullable<System.Windows.Media.Color> newValue)
		{
			// The base runs first, then the mask is rebuilt, because fixed channels display the
			// new value's numbers.
			base.OnValueChanged(oldValue, newValue);
			OnEditablePartsChanged();
		}
		
		/////////////////////////////////////////////////////////////////////////////////////////////////
		///// Attempts to convert the specified string value to its equivalent object value and determines whether the conversion was successful.
		/////////////////////////////////////////////////////////////////////////////////////////////////
		protected override bool TryGetEffectiveValue(string stringValue, out System.Nullable<System.Windows.Media.Color> value)
		{
			// Null or empty input yields a null value, and success depends on IsNullAllowed.
			value = null;
			if (!string.IsNullOrEmpty(stringValue))
			{
				try {
					// The text is parsed with an empty format list, and the result is combined
					// with the current EffectiveValue according to EditableParts.
					value = ColorHelper.MergeEditableChannels(
						EditableParts, 
						EffectiveValue, 
						ColorHelper.ParseColor(stringValue, Array.Empty<string>()));
				} catch (FormatException) {
					// Only a FormatException is reported as failure. Any other exception
					// propagates to the caller.
					return false;
				}
				return true;
			}
			return IsNullAllowed;
		}
	}
}
