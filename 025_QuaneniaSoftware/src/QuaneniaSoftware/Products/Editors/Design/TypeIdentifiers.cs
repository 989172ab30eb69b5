using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using System.Windows;

namespace QuaneniaSoftware.Products.Editors.Design {
	/// <summary>
	/// Represents the available <see cref="TypeIdentifier"/> instances for the assembly.
	/// </summary>
	public static class TypeIdentifiers {

		/// <summary>
		/// The type identifier for the <c>AutoCompleteBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier AutoCompleteBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.AutoCompleteBox");

		/// <summary>
		/// The type identifier for the <c>AutoCompleteBoxStringFilter</c> type.
		/// </summary>
		public static readonly TypeIdentifier AutoCompleteBoxStringFilter = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.AutoCompleteBoxStringFilter");

		/// <summary>
		/// The type identifier for the <c>BrushEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier BrushEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.BrushEditBox");

		/// <summary>
		/// The type identifier for the <c>BrushPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier BrushPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.BrushPicker");

		/// <summary>
		/// The type identifier for the <c>ByteEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier ByteEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.ByteEditBox");

		/// <summary>
		/// The type identifier for the <c>BytePicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier BytePicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.BytePicker");

		/// <summary>
		/// The type identifier for the <c>Calculator</c> type.
		/// </summary>
		public static readonly TypeIdentifier Calculator = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Calculator");

		/// <summary>
		/// The type identifier for the <c>ColorEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier ColorEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.ColorEditBox");

		/// <summary>
		/// The type identifier for the <c>ColorPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier ColorPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.ColorPicker");

		/// <summary>
		/// The type identifier for the <c>CornerRadiusEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier CornerRadiusEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.CornerRadiusEditBox");

		/// <summary>
		/// The type identifier for the <c>CornerRadiusPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier CornerRadiusPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.CornerRadiusPicker");

		/// <summary>
		/// The type identifier for the <c>CountryComboBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier CountryComboBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.CountryComboBox");

		/// <summary>
		/// The type identifier for the <c>CurrencyComboBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier CurrencyComboBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.CurrencyComboBox");

		/// <summary>
		/// The type identifier for the <c>DateEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier DateEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.DateEditBox");

		/// <summary>
		/// The type identifier for the <c>DatePicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier DatePicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.DatePicker");

		/// <summary>
		/// The type identifier for the <c>DateTimeEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier DateTimeEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.DateTimeEditBox");

		/// <summary>
		/// The type identifier for the <c>DateTimePicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier DateTimePicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.DateTimePicker");

		/// <summary>
		/// The type identifier for the <c>DoubleEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier DoubleEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.DoubleEditBox");

		/// <summary>
		/// The type identifier for the <c>DoublePicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier DoublePicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.DoublePicker");

		/// <summary>
		/// The type identifier for the <c>EnumEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier EnumEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.EnumEditBox");

		/// <summary>
		/// The type identifier for the <c>EnumListBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier EnumListBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.EnumListBox");

		/// <summary>
		/// The type identifier for the <c>EnumListBoxItem</c> type.
		/// </summary>
		public static readonly TypeIdentifier EnumListBoxItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.EnumListBoxItem");

		/// <summary>
		/// The type identifier for the <c>EnumPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier EnumPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.EnumPicker");

		/// <summary>
		/// The type identifier for the <c>GradientStopSlider</c> type.
		/// </summary>
		public static readonly TypeIdentifier GradientStopSlider = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.GradientStopSlider");

		/// <summary>
		/// The type identifier for the <c>GuidEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier GuidEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.GuidEditBox");

		/// <summary>
		/// The type identifier for the <c>HsbColorPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier HsbColorPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.HsbColorPicker");

		/// <summary>
		/// The type identifier for the <c>Int16EditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier Int16EditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Int16EditBox");

		/// <summary>
		/// The type identifier for the <c>Int16Picker</c> type.
		/// </summary>
		public static readonly TypeIdentifier Int16Picker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Int16Picker");

		/// <summary>
		/// The type identifier for the <c>Int32EditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier Int32EditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Int32EditBox");

		/// <summary>
		/// The type identifier for the <c>Int32Picker</c> type.
		/// </summary>
		public static readonly TypeIdentifier Int32Picker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Int32Picker");

		/// <summary>
		/// The type identifier for the <c>Int32RectEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier Int32RectEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Int32RectEditBox");

		/// <summary>
		/// The type identifier for the <c>Int32RectPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier Int32RectPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Int32RectPicker");

		/// <summary>
		/// The type identifier for the <c>Int64EditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier Int64EditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Int64EditBox");

		/// <summary>
		/// The type identifier for the <c>Int64Picker</c> type.
		/// </summary>
		public static readonly TypeIdentifier Int64Picker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Int64Picker");

		/// <summary>
		/// The type identifier for the <c>MaskedTextBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier MaskedTextBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox");

		/// <summary>
		/// The type identifier for the <c>MonthCalendar</c> type.
		/// </summary>
		public static readonly TypeIdentifier MonthCalendar = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar");

		/// <summary>
		/// The type identifier for the <c>MonthCalendarItem</c> type.
		/// </summary>
		public static readonly TypeIdentifier MonthCalendarItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.MonthCalendarItem");

		/// <summary>
		/// The type identifier for the <c>PointEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier PointEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.PointEditBox");

		/// <summary>
		/// The type identifier for the <c>PointPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier PointPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.PointPicker");

		/// <summary>
		/// The type identifier for the <c>RadialHuePicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier RadialHuePicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.RadialHuePicker");

		/// <summary>
		/// The type identifier for the <c>Rating</c> type.
		/// </summary>
		public static readonly TypeIdentifier Rating = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Rating");

		/// <summary>
		/// The type identifier for the <c>RatingItem</c> type.
		/// </summary>
		public static readonly TypeIdentifier RatingItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.RatingItem");

		/// <summary>
		/// The type identifier for the <c>RectEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier RectEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.RectEditBox");

		/// <summary>
		/// The type identifier for the <c>RectPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier RectPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.RectPicker");

		/// <summary>
		/// The type identifier for the <c>SaturationBrightnessPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier SaturationBrightnessPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.SaturationBrightnessPicker");

		/// <summary>
		/// The type identifier for the <c>SingleEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier SingleEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.SingleEditBox");

		/// <summary>
		/// The type identifier for the <c>SinglePicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier SinglePicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.SinglePicker");

		/// <summary>
		/// The type identifier for the <c>SizeEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier SizeEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox");

		/// <summary>
		/// The type identifier for the <c>SizePicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier SizePicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.SizePicker");

		/// <summary>
		/// The type identifier for the <c>ThicknessEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier ThicknessEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox");

		/// <summary>
		/// The type identifier for the <c>ThicknessPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier ThicknessPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.ThicknessPicker");

		/// <summary>
		/// The type identifier for the <c>TimeEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier TimeEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.TimeEditBox");

		/// <summary>
		/// The type identifier for the <c>TimePicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier TimePicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.TimePicker");

		/// <summary>
		/// The type identifier for the <c>TimeSpanEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier TimeSpanEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.TimeSpanEditBox");

		/// <summary>
		/// The type identifier for the <c>TimeSpanPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier TimeSpanPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.TimeSpanPicker");

		/// <summary>
		/// The type identifier for the <c>VectorEditBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier VectorEditBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.VectorEditBox");

		/// <summary>
		/// The type identifier for the <c>VectorPicker</c> type.
		/// </summary>
		public static readonly TypeIdentifier VectorPicker = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.VectorPicker");

		/// <summary>
		/// The type identifier for the <c>DropDownButton</c> type.
		/// </summary>
		public static readonly TypeIdentifier DropDownButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.DropDownButton");

		/// <summary>
		/// The type identifier for the <c>EmbeddedListBox</c> type.
		/// </summary>
		public static readonly TypeIdentifier EmbeddedListBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.EmbeddedListBox");

		/// <summary>
		/// The type identifier for the <c>EmbeddedListBoxItem</c> type.
		/// </summary>
		public static readonly TypeIdentifier EmbeddedListBoxItem = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.EmbeddedListBoxItem");

		/// <summary>
		/// The type identifier for the <c>EmbeddedRadialSlider</c> type.
		/// </summary>
		public static readonly TypeIdentifier EmbeddedRadialSlider = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.EmbeddedRadialSlider");

		/// <summary>
		/// The type identifier for the <c>GradientStopSliderPanel</c> type.
		/// </summary>
		public static readonly TypeIdentifier GradientStopSliderPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.GradientStopSliderPanel");

		/// <summary>
		/// The type identifier for the <c>GradientStopThumb</c> type.
		/// </summary>
		public static readonly TypeIdentifier GradientStopThumb = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.GradientStopThumb");

		/// <summary>
		/// The type identifier for the <c>HueRing</c> type.
		/// </summary>
		public static readonly TypeIdentifier HueRing = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.HueRing");

		/// <summary>
		/// The type identifier for the <c>MonthCalendarButton</c> type.
		/// </summary>
		public static readonly TypeIdentifier MonthCalendarButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.MonthCalendarButton");

		/// <summary>
		/// The type identifier for the <c>MonthCalendarRepeatButton</c> type.
		/// </summary>
		public static readonly TypeIdentifier MonthCalendarRepeatButton = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.MonthCalendarRepeatButton");

		/// <summary>
		/// The type identifier for the <c>PartEditBoxInlinePanel</c> type.
		/// </summary>
		public static readonly TypeIdentifier PartEditBoxInlinePanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.PartEditBoxInlinePanel");

		/// <summary>
		/// The type identifier for the <c>PickerBase</c> type.
		/// </summary>
		public static readonly TypeIdentifier PickerBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.PickerBase");

		/// <summary>
		/// The type identifier for the <c>RadialSliderPickerBase</c> type.
		/// </summary>
		public static readonly TypeIdentifier RadialSliderPickerBase = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.RadialSliderPickerBase");

		/// <summary>
		/// The type identifier for the <c>RatingPanel</c> type.
		/// </summary>
		public static readonly TypeIdentifier RatingPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.RatingPanel");

		/// <summary>
		/// The type identifier for the <c>SaturationBrightnessSquare</c> type.
		/// </summary>
		public static readonly TypeIdentifier SaturationBrightnessSquare = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.SaturationBrightnessSquare");

		/// <summary>
		/// The type identifier for the <c>Spinner</c> type.
		/// </summary>
		public static readonly TypeIdentifier Spinner = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.Spinner");

		/// <summary>
		/// The type identifier for the <c>SpinnerButtonPanel</c> type.
		/// </summary>
		public static readonly TypeIdentifier SpinnerButtonPanel = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Editors.Primitives.SpinnerButtonPanel");
	}
}
