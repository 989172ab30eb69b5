namespace QuaneniaSoftware.Text.Languages.Python.Ast {

	/// <summary>The operator of a binary, unary or augmented assignment expression.</summary>
	public enum OperatorKind {
		None,
		Addition,
		Subtraction,
		Multiplication,
		MatrixMultiplication,
		Division,
		FloorDivision,
		Modulus,
		Power,
		LeftShift,
		RightShift,
		BitwiseAnd,
		BitwiseOr,
		ExclusiveOr,
		Negation,
		OnesComplement,
		LessThan,
		GreaterThan,
		LessThanOrEqual,
		GreaterThanOrEqual,
		ValueEquality,
		ValueInequality,
		ReferenceEquality,
		ReferenceInequality,
		ConditionalAnd,
		ConditionalOr,
		In,
		NotIn,
	}

	/// <summary>
	/// The kind of a literal expression. ModuleLoader2.IsStringLiteral reads the values 5-6 and
	/// 11-12 as the quoted strings, so the order follows the literal token ids from Bytes on.
	/// </summary>
	public enum LiteralExpressionKind {
		Number,
		ConcatenatedString,
		Bytes,
		BinaryInteger,
		DecimalInteger,
		DoubleQuoteString,
		DoubleQuoteLongString,
		HexadecimalInteger,
		Imaginary,
		OctalInteger,
		Real,
		SingleQuoteString,
		SingleQuoteLongString,
		Complex,
		Float,
		NumberBinary,
		NumberHex,
		NumberOctal,
	}

	/// <summary>The kind of a function parameter. <c>List</c> is the same kind as <c>Tuple</c> (<c>*args</c>).</summary>
	public enum ParameterKind {
		Normal,
		Tuple,
		List = Tuple,
		Dictionary,
		KeywordOnlyMarker,
	}

	/// <summary>The kind of an invocation argument.</summary>
	public enum ArgumentKind {
		Normal,
		List,
		Dictionary,
	}
}
