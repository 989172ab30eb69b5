namespace QuaneniaSoftware.Text.Languages.Python.Implementation {

	public partial class PythonLexer {

		// The characters the number scanner accepts. The *Literal sets add the '_' digit separator
		// to their *Digits sets; ExponentialMarks are the characters that may follow an 'e'.
		private const string BinaryDigits = "01";
		private const string BinaryLiteral = BinaryDigits + "_";
		private const string OctalDigits = "01234567";
		private const string OctalLiteral = OctalDigits + "_";
		private const string DecimalDigits = "0123456789";
		private const string DecimalLiteral = DecimalDigits + "_";
		private const string HexadecimalDigits = "0123456789abcdefABCDEF";
		private const string HexadecimalLiteral = HexadecimalDigits + "_";
		private const string AdditiveOperator = "+-";
		private const string ExponentialMarks = AdditiveOperator + DecimalDigits;
	}
}
