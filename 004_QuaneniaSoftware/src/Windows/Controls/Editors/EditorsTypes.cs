namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.Collections.Generic;

	// The enumerations and the date-range collection interface of the editors, which the first commit lacks.

	/// <summary>Specifies the editable parts of a <see cref="System.Windows.Media.Color"/>.</summary>
	[Flags]
	public enum ColorEditableParts {
		None = 0x0,
		Alpha = 0x1,
		Red = 0x2,
		Green = 0x4,
		Blue = 0x8,
		RGB = Red | Green | Blue,
		Rgb = RGB,
		AlphaRGB = Alpha | RGB,
		Argb = AlphaRGB,
		All = AlphaRGB,
	}

	/// <summary>Specifies the editable parts of a <see cref="DateTime"/>.</summary>
	[Flags]
	public enum DateTimeEditableParts {
		None = 0x0,
		Year = 0x1,
		Month = 0x2,
		Day = 0x4,
		DayOfWeek = 0x8,
		Hour = 0x10,
		Minute = 0x20,
		Second = 0x40,
		Ticks = 0x80,
		AMPMDesignator = 0x100,
		MonthAndDayAndYearAndHourAndMinuteAndSecond = Year | Month | Day | Hour | Minute | Second,
		DateAndTime = MonthAndDayAndYearAndHourAndMinuteAndSecond | DayOfWeek | AMPMDesignator,
		All = DateAndTime | Ticks,
	}

	/// <summary>Specifies the editable parts of a <see cref="TimeSpan"/>.</summary>
	[Flags]
	public enum TimeSpanEditableParts {
		None = 0x0,
		Sign = 0x1,
		Days = 0x2,
		Hours = 0x4,
		Minutes = 0x8,
		Seconds = 0x10,
		Milliseconds = 0x20,
		Ticks = 0x40,
		All = Sign | Days | Hours | Minutes | Seconds | Milliseconds | Ticks,
	}

	/// <summary>Specifies the editable parts of a <see cref="System.Windows.Rect"/> or <see cref="System.Windows.Int32Rect"/>.</summary>
	[Flags]
	public enum RectEditableParts {
		None = 0x0,
		X = 0x1,
		Y = 0x2,
		Width = 0x4,
		Height = 0x8,
		All = X | Y | Width | Height,
	}

	/// <summary>Specifies the editable parts of a <see cref="System.Windows.Size"/>.</summary>
	[Flags]
	public enum SizeEditableParts {
		None = 0x0,
		Width = 0x1,
		Height = 0x2,
		All = Width | Height,
	}

	/// <summary>Specifies the editable parts of a <see cref="System.Windows.Point"/>.</summary>
	[Flags]
	public enum PointEditableParts {
		None = 0x0,
		X = 0x1,
		Y = 0x2,
		All = X | Y,
	}

	/// <summary>Specifies the editable parts of a <see cref="System.Windows.Vector"/>.</summary>
	[Flags]
	public enum VectorEditableParts {
		None = 0x0,
		X = 0x1,
		Y = 0x2,
		All = X | Y,
	}

	/// <summary>Specifies the editable parts of a <see cref="System.Windows.Thickness"/>.</summary>
	[Flags]
	public enum ThicknessEditableParts {
		None = 0x0,
		Left = 0x1,
		Top = 0x2,
		Right = 0x4,
		Bottom = 0x8,
		All = Left | Top | Right | Bottom,
	}

	/// <summary>Specifies the editable parts of a <see cref="System.Windows.CornerRadius"/>.</summary>
	[Flags]
	public enum CornerRadiusEditableParts {
		None = 0x0,
		TopLeft = 0x1,
		TopRight = 0x2,
		BottomRight = 0x4,
		BottomLeft = 0x8,
		All = TopLeft | TopRight | BottomRight | BottomLeft,
	}

	/// <summary>Specifies the actions that commit a pending part value.</summary>
	[Flags]
	public enum PartValueCommitTriggers {
		None = 0x0,
		EnterKeyDown = 0x1,
		EnterKey = EnterKeyDown,
		SpinnerChange = 0x2,
		SpinnerChangeOrEnterKeyDown = SpinnerChange | EnterKeyDown,
		StringValueChange = 0x4,
	}

	/// <summary>Specifies the actions that cancel a pending part value.</summary>
	[Flags]
	public enum PartValueCancelTriggers {
		None = 0x0,
		EscapeKeyDown = 0x1,
	}

	/// <summary>Specifies days of the week.</summary>
	[Flags]
	public enum DaysOfWeek {
		None = 0x0,
		Sunday = 0x1,
		Monday = 0x2,
		Tuesday = 0x4,
		Wednesday = 0x8,
		Thursday = 0x10,
		Friday = 0x20,
		Saturday = 0x40,
		All = Sunday | Monday | Tuesday | Wednesday | Thursday | Friday | Saturday,
	}

	/// <summary>
	/// Specifies what a part does when it is spun past its minimum or maximum. The files name the same behaviour in two
	/// vocabularies: <see cref="NoWrap"/>, <see cref="Stop"/> and <see cref="StopAtMinMax"/> are one value, the default
	/// (the spin helpers treat <c>default(SpinBehavior)</c> as stopping at the limits).
	/// </summary>
	public enum SpinBehavior {
		/// <summary>The value stops at its minimum or maximum.</summary>
		NoWrap,
		/// <summary>The same as <see cref="NoWrap"/>.</summary>
		Stop = NoWrap,
		/// <summary>The same as <see cref="NoWrap"/>.</summary>
		StopAtMinMax = NoWrap,
		/// <summary>The value wraps around to the other limit.</summary>
		Wrap,
		/// <summary>The value is not spun past its limits, and limited parts do not carry into others.</summary>
		None,
		/// <summary>The value spins with the standard behaviour of the part.</summary>
		Standard,
	}

	/// <summary>Specifies how dates are selected in a <see cref="MonthCalendar"/>.</summary>
	public enum CalendarSelectionMode {
		Single,
		Range,
		Multiple,
		Extended,
	}

	/// <summary>Specifies what caused a calendar selection change.</summary>
	public enum CalendarSelectionAction {
		Unknown,
		Command,
		ItemClick,
	}

	/// <summary>Specifies a calendar unit.</summary>
	public enum CalendarUnit {
		Day,
		Month,
		Year,
		Decade,
	}

	/// <summary>Specifies how a calendar view resets its active date.</summary>
	public enum CalendarViewResetMode {
		None,
		Active,
		FirstSelected,
	}

	/// <summary>Specifies the default drop-down content of a <see cref="DateTimeEditBox"/>.</summary>
	public enum DateTimeEditBoxDefaultDropDownContentType {
		None,
		MonthCalendar,
		DateTimeEditor,
		TimeEditor,
	}

	/// <summary>Specifies how a prompt or password indicator is drawn.</summary>
	public enum IndicatorType {
		Char,
		Character = Char,
		Geometry,
	}

	/// <summary>Specifies when an indicator is visible.</summary>
	public enum IndicatorVisibility {
		Always,
		IfFocused,
		Never,
	}

	/// <summary>Specifies how the mask of a <see cref="MaskedTextBox"/> is written.</summary>
	public enum MaskType {
		Standard,
		Wildcard,
	}

	/// <summary>Specifies the kind of brush a brush editor edits.</summary>
	public enum BrushEditMode {
		NoBrush,
		SolidColorBrush,
		GradientBrush,
	}

	/// <summary>Specifies the display mode of a <see cref="Calculator"/>.</summary>
	public enum CalculatorDisplayMode {
		Basic,
		Standard,
	}

	/// <summary>Specifies an arithmetic operator.</summary>
	public enum ArithmeticOperator {
		Add,
		Subtract,
		Multiply,
		Divide,
	}

	/// <summary>Specifies the state of a <see cref="RatingItem"/>.</summary>
	public enum RatingItemState {
		Normal,
		Hover,
		Selected,
		SelectedAlternate,
	}

	/// <summary>Specifies what an enumeration list box item shows.</summary>
	public enum EnumListBoxDisplayMode {
		Name,
		Description,
	}

	/// <summary>
	/// Represents a collection of date ranges.
	/// </summary>
	public interface IDateRangeCollection : ICollection<DateRange> {
		IEnumerable<DateTime> Days { get; }
		DateRange this[int index] { get; }
		void Add(DateTime date);
		void AddRange(IEnumerable<DateTime> dates);
		void AddRange(IEnumerable<DateRange> range);
		bool Contains(DateTime value);
		int IndexOf(DateTime value);
		int IndexOf(DateRange range);
		bool Remove(DateTime value);
		void RemoveAt(int index);
		bool RemoveRange(IEnumerable<DateTime> range);
		bool RemoveRange(IEnumerable<DateRange> range);
	}
}
