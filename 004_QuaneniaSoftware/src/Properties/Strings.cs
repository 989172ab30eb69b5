namespace QuaneniaSoftware.Properties {

	/// <summary>
	/// Strings of the shared internals; the text of a message is not known, so it is its own name.
	/// </summary>
	internal static class Resources {
		/// <summary>The standard numeric format specifiers that a floating-point edit format may start with.</summary>
		public const string EditFormatSupportedSpecifiers = "CcEeFfGgNnPpRr";
		public const string EnumMayOnlyContainDigits = "EnumMayOnlyContainDigits";
	}
}

namespace QuaneniaSoftware.Properties.Shared {

	/// <summary>
	/// The names of the calculator commands.
	/// </summary>
	internal static class ResourceCode {
		public const string CalculatorAdd = "CalculatorAdd";
		public const string CalculatorAddToMemory = "CalculatorAddToMemory";
		public const string CalculatorBackspace = "CalculatorBackspace";
		public const string CalculatorCalculate = "CalculatorCalculate";
		public const string CalculatorClear = "CalculatorClear";
		public const string CalculatorClearEntry = "CalculatorClearEntry";
		public const string CalculatorClearMemory = "CalculatorClearMemory";
		public const string CalculatorDivide = "CalculatorDivide";
		public const string CalculatorInsertDigit = "CalculatorInsertDigit";
		public const string CalculatorMultiply = "CalculatorMultiply";
		public const string CalculatorPercent = "CalculatorPercent";
		public const string CalculatorPoint = "CalculatorPoint";
		public const string CalculatorRecallMemory = "CalculatorRecallMemory";
		public const string CalculatorReciprocal = "CalculatorReciprocal";
		public const string CalculatorSetMemory = "CalculatorSetMemory";
		public const string CalculatorSquareRoot = "CalculatorSquareRoot";
		public const string CalculatorSubtract = "CalculatorSubtract";
		public const string CalculatorSubtractFromMemory = "CalculatorSubtractFromMemory";
		public const string CalculatorTogglePlusMinus = "CalculatorTogglePlusMinus";
	}

	/// <summary>
	/// The colour formats of the colour edit commands; their text is not known, so each is its own name.
	/// </summary>
	internal static class Props {
		public const string UIColorEdit = "UIColorEdit";
		public const string UIColorEditAbbreviated = "UIColorEditAbbreviated";
		public const string UIColorEditMenu = "UIColorEditMenu";
	}
}

namespace QuaneniaSoftware.Windows.Properties {

	/// <summary>
	/// Exception messages; the text is not known, so each is its own name.
	/// </summary>
	internal static class ExceptionStrings {
		public const string InvalidDateTimePattern = "InvalidDateTimePattern";
	}
}
