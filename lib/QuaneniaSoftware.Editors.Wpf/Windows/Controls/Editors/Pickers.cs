// Stand-in for the newer editors library, which this repository lacks: only the members its callers use.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>Picks a solid or gradient brush.</summary>
	public class BrushPicker : Control {

		/// <summary>Identifies the <see cref="AddGradientStopButtonToolTip"/> dependency property.</summary>
		public static readonly DependencyProperty AddGradientStopButtonToolTipProperty = DependencyProperty.Register(nameof(AddGradientStopButtonToolTip), typeof(object), typeof(BrushPicker), new PropertyMetadata(null));

		/// <summary>Gets or sets the tooltip of the add gradient stop button.</summary>
		public object AddGradientStopButtonToolTip {
			get { return (object)this.GetValue(AddGradientStopButtonToolTipProperty); }
			set { this.SetValue(AddGradientStopButtonToolTipProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanReuseBrush"/> dependency property.</summary>
		public static readonly DependencyProperty CanReuseBrushProperty = DependencyProperty.Register(nameof(CanReuseBrush), typeof(bool), typeof(BrushPicker), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the brush value may be updated in place.</summary>
		public bool CanReuseBrush {
			get { return (bool)this.GetValue(CanReuseBrushProperty); }
			set { this.SetValue(CanReuseBrushProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsAlphaEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsAlphaEnabledProperty = DependencyProperty.Register(nameof(IsAlphaEnabled), typeof(bool), typeof(BrushPicker), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the alpha channel of the colours is enabled.</summary>
		public bool IsAlphaEnabled {
			get { return (bool)this.GetValue(IsAlphaEnabledProperty); }
			set { this.SetValue(IsAlphaEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsGradientAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsGradientAllowedProperty = DependencyProperty.Register(nameof(IsGradientAllowed), typeof(bool), typeof(BrushPicker), new PropertyMetadata(true));

		/// <summary>Gets or sets whether gradient brushes may be entered.</summary>
		public bool IsGradientAllowed {
			get { return (bool)this.GetValue(IsGradientAllowedProperty); }
			set { this.SetValue(IsGradientAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsNull"/> dependency property.</summary>
		public static readonly DependencyProperty IsNullProperty = DependencyProperty.Register(nameof(IsNull), typeof(bool), typeof(BrushPicker), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the brush being edited is null.</summary>
		public bool IsNull {
			get { return (bool)this.GetValue(IsNullProperty); }
			set { this.SetValue(IsNullProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsNullAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsNullAllowedProperty = DependencyProperty.Register(nameof(IsNullAllowed), typeof(bool), typeof(BrushPicker), new PropertyMetadata(true));

		/// <summary>Gets or sets whether null values may be entered.</summary>
		public bool IsNullAllowed {
			get { return (bool)this.GetValue(IsNullAllowedProperty); }
			set { this.SetValue(IsNullAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="RemoveGradientStopButtonToolTip"/> dependency property.</summary>
		public static readonly DependencyProperty RemoveGradientStopButtonToolTipProperty = DependencyProperty.Register(nameof(RemoveGradientStopButtonToolTip), typeof(object), typeof(BrushPicker), new PropertyMetadata(null));

		/// <summary>Gets or sets the tooltip of the remove gradient stop button.</summary>
		public object RemoveGradientStopButtonToolTip {
			get { return (object)this.GetValue(RemoveGradientStopButtonToolTipProperty); }
			set { this.SetValue(RemoveGradientStopButtonToolTipProperty, value); }
		}

		/// <summary>Identifies the <see cref="ReverseGradientStopsButtonToolTip"/> dependency property.</summary>
		public static readonly DependencyProperty ReverseGradientStopsButtonToolTipProperty = DependencyProperty.Register(nameof(ReverseGradientStopsButtonToolTip), typeof(object), typeof(BrushPicker), new PropertyMetadata(null));

		/// <summary>Gets or sets the tooltip of the reverse gradient stops button.</summary>
		public object ReverseGradientStopsButtonToolTip {
			get { return (object)this.GetValue(ReverseGradientStopsButtonToolTipProperty); }
			set { this.SetValue(ReverseGradientStopsButtonToolTipProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedColor"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(nameof(SelectedColor), typeof(Color), typeof(BrushPicker), new PropertyMetadata(Colors.Transparent));

		/// <summary>Gets or sets the selected colour.</summary>
		public Color SelectedColor {
			get { return (Color)this.GetValue(SelectedColorProperty); }
			set { this.SetValue(SelectedColorProperty, value); }
		}

		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(Brush), typeof(BrushPicker), new PropertyMetadata(null, OnValueChanged));

		/// <summary>Gets or sets the brush value.</summary>
		public Brush Value {
			get { return (Brush)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		private static void OnValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			obj.SetValue(IsNullProperty, e.NewValue == null);
		}

	}

	/// <summary>Picks a <see cref="byte"/> value on a radial slider.</summary>
	public class BytePicker : RadialSliderPickerBase {

		/// <summary>Identifies the <see cref="Maximum"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(byte), typeof(BytePicker), new PropertyMetadata(byte.MaxValue));

		/// <summary>Gets or sets the highest possible value.</summary>
		public byte Maximum {
			get { return (byte)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>Identifies the <see cref="Minimum"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(byte), typeof(BytePicker), new PropertyMetadata(byte.MinValue));

		/// <summary>Gets or sets the lowest possible value.</summary>
		public byte Minimum {
			get { return (byte)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}

		/// <summary>Identifies the <see cref="SmallChange"/> dependency property.</summary>
		public static readonly DependencyProperty SmallChangeProperty = DependencyProperty.Register(nameof(SmallChange), typeof(byte), typeof(BytePicker), new PropertyMetadata((byte)1));

		/// <summary>Gets or sets the small change value.</summary>
		public byte SmallChange {
			get { return (byte)this.GetValue(SmallChangeProperty); }
			set { this.SetValue(SmallChangeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(byte?), typeof(BytePicker), new PropertyMetadata(null));

		/// <summary>Gets or sets the value.</summary>
		public byte? Value {
			get { return (byte?)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

	}

	/// <summary>Picks a <see cref="Size"/> value.</summary>
	public class SizePicker : Control {

		/// <summary>Identifies the <see cref="Maximum"/> dependency property.</summary>
		public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(double), typeof(SizePicker), new PropertyMetadata(double.MaxValue));

		/// <summary>Gets or sets the highest possible width and height.</summary>
		public double Maximum {
			get { return (double)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>Identifies the <see cref="Minimum"/> dependency property.</summary>
		public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(double), typeof(SizePicker), new PropertyMetadata(0.0));

		/// <summary>Gets or sets the lowest possible width and height.</summary>
		public double Minimum {
			get { return (double)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}

		/// <summary>Identifies the <see cref="RoundingDecimalPlace"/> dependency property.</summary>
		public static readonly DependencyProperty RoundingDecimalPlaceProperty = DependencyProperty.Register(nameof(RoundingDecimalPlace), typeof(int?), typeof(SizePicker), new PropertyMetadata(null));

		/// <summary>Gets or sets the decimal place values are rounded to.</summary>
		public int? RoundingDecimalPlace {
			get { return (int?)this.GetValue(RoundingDecimalPlaceProperty); }
			set { this.SetValue(RoundingDecimalPlaceProperty, value); }
		}

		/// <summary>Identifies the <see cref="SmallChange"/> dependency property.</summary>
		public static readonly DependencyProperty SmallChangeProperty = DependencyProperty.Register(nameof(SmallChange), typeof(double), typeof(SizePicker), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the small change value.</summary>
		public double SmallChange {
			get { return (double)this.GetValue(SmallChangeProperty); }
			set { this.SetValue(SmallChangeProperty, value); }
		}

		/// <summary>Identifies the <see cref="Value"/> dependency property.</summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(Size?), typeof(SizePicker), new PropertyMetadata(null));

		/// <summary>Gets or sets the value.</summary>
		public Size? Value {
			get { return (Size?)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

	}

	/// <summary>Picks a <see cref="double"/> value on a radial slider.</summary>
	public class DoublePicker : RadialSliderPickerBase { }

	/// <summary>Picks a <see cref="short"/> value on a radial slider.</summary>
	public class Int16Picker : RadialSliderPickerBase { }

	/// <summary>Picks an <see cref="int"/> value on a radial slider.</summary>
	public class Int32Picker : RadialSliderPickerBase { }

	/// <summary>Picks a <see cref="long"/> value on a radial slider.</summary>
	public class Int64Picker : RadialSliderPickerBase { }

	/// <summary>Picks a <see cref="float"/> value on a radial slider.</summary>
	public class SinglePicker : RadialSliderPickerBase { }

	/// <summary>Picks a colour.</summary>
	public class ColorPicker : Control { }

	/// <summary>Picks a <see cref="CornerRadius"/> value.</summary>
	public class CornerRadiusPicker : Control { }

	/// <summary>Picks a date.</summary>
	public class DatePicker : Control { }

	/// <summary>Picks a date and time.</summary>
	public class DateTimePicker : Control { }

	/// <summary>Picks an enumeration value.</summary>
	public class EnumPicker : Control { }

	/// <summary>Picks a colour by hue, saturation and brightness.</summary>
	public class HsbColorPicker : Control { }

	/// <summary>Picks an <see cref="Int32Rect"/> value.</summary>
	public class Int32RectPicker : Control { }

	/// <summary>Picks a <see cref="Point"/> value.</summary>
	public class PointPicker : Control { }

	/// <summary>Picks a hue on a ring around its content.</summary>
	public class RadialHuePicker : ContentControl { }

	/// <summary>Picks a <see cref="Rect"/> value.</summary>
	public class RectPicker : Control { }

	/// <summary>Picks the saturation and brightness of a colour.</summary>
	public class SaturationBrightnessPicker : Control { }

	/// <summary>Picks a <see cref="Thickness"/> value.</summary>
	public class ThicknessPicker : Control { }

	/// <summary>Picks a time.</summary>
	public class TimePicker : Control { }

	/// <summary>Picks a <see cref="System.TimeSpan"/> value.</summary>
	public class TimeSpanPicker : Control { }

	/// <summary>Picks a <see cref="Vector"/> value.</summary>
	public class VectorPicker : Control { }

	/// <summary>A text box that suggests completions.</summary>
	public class AutoCompleteBox : Control { }

	/// <summary>Edits the gradient stops of a brush on a slider.</summary>
	public class GradientStopSlider : Control { }

	/// <summary>An item of a month calendar view.</summary>
	public class MonthCalendarItem : ContentControl { }

}
