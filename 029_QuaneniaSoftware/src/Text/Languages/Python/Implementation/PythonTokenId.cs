#pragma warning disable 1591

namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{

	using QuaneniaSoftware.Text.Lexing.Implementation;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;

	/// <summary>
	/// Provides token categories for the Python language.
	/// </summary>
	[GeneratedCode("LanguageDesigner", "21.1.2.0")]
	public class PythonTokenId : TokenIdProviderBase
	{

		// Fields
		/// <summary>Whitespace.</summary>
		public const Int32 Whitespace = 14000;

		/// <summary>A single '\n', '\r', or '\r\n' physical line terminator in the source text.</summary>
		public const Int32 LineTerminator = 14001;

		/// <summary>A single '\\\n', '\\\r', or '\\\r\n' physical line continuation in the source text.</summary>
		public const Int32 LineContinuation = 14002;

		/// <summary>A single '(' character that begins an ordered parenthetical grouping.</summary>
		public const Int32 OpenParenthesis = 14003;

		/// <summary>A single ')' character that ends an ordered parenthetical grouping.</summary>
		public const Int32 CloseParenthesis = 14004;

		/// <summary>A single '[' character that begins an ordered array index grouping.</summary>
		public const Int32 OpenSquareBrace = 14005;

		/// <summary>A single ']' character that ends an ordered array index grouping.</summary>
		public const Int32 CloseSquareBrace = 14006;

		/// <summary>A single '{' character that begins a dictionary or set grouping.</summary>
		public const Int32 OpenCurlyBrace = 14007;

		/// <summary>A single '}' character that ends a dictionary or set grouping.</summary>
		public const Int32 CloseCurlyBrace = 14008;

		/// <summary>A single ',' character.</summary>
		public const Int32 Comma = 14009;

		/// <summary>A single ':' character.</summary>
		public const Int32 Colon = 14010;

		/// <summary>A single '.' character.</summary>
		public const Int32 Dot = 14011;

		/// <summary>A single ';' character.</summary>
		public const Int32 SemiColon = 14012;

		/// <summary>A single '`' character.</summary>
		public const Int32 ReverseQuote = 14013;

		/// <summary>A right-facing arrow; '-&gt;'.</summary>
		public const Int32 RightArrow = 14014;

		/// <summary>A single-line comment that starts with a '#' symbol and ends with a line terminator.</summary>
		public const Int32 CommentSingleLine = 14015;

		/// <summary>A binary '+' operator.</summary>
		public const Int32 OperatorAddition = 14016;

		/// <summary>A binary '-' operator.</summary>
		public const Int32 OperatorSubtraction = 14017;

		/// <summary>A '*' operator.</summary>
		public const Int32 OperatorMultiplication = 14018;

		/// <summary>A '@' operator.</summary>
		public const Int32 OperatorMatrixMultiplication = 14019;

		/// <summary>A '**' operator.</summary>
		public const Int32 OperatorPower = 14020;

		/// <summary>A '/' operator.</summary>
		public const Int32 OperatorDivision = 14021;

		/// <summary>A '//' operator.</summary>
		public const Int32 OperatorFloorDivision = 14022;

		/// <summary>A '%' operator.</summary>
		public const Int32 OperatorModulus = 14023;

		/// <summary>A '&lt;&lt;' operator.</summary>
		public const Int32 OperatorLeftShift = 14024;

		/// <summary>A '&gt;&gt;' operator.</summary>
		public const Int32 OperatorRightShift = 14025;

		/// <summary>A '&amp;' operator.</summary>
		public const Int32 OperatorBitwiseAnd = 14026;

		/// <summary>A '|' operator.</summary>
		public const Int32 OperatorBitwiseOr = 14027;

		/// <summary>A '^' operator.</summary>
		public const Int32 OperatorExclusiveOr = 14028;

		/// <summary>A '~' operator.</summary>
		public const Int32 OperatorOnesComplement = 14029;

		/// <summary>A '&lt;' operator.</summary>
		public const Int32 OperatorLessThan = 14030;

		/// <summary>A '&gt;' operator.</summary>
		public const Int32 OperatorGreaterThan = 14031;

		/// <summary>A '&lt;=' operator.</summary>
		public const Int32 OperatorLessThanOrEqual = 14032;

		/// <summary>A '&gt;=' operator.</summary>
		public const Int32 OperatorGreaterThanOrEqual = 14033;

		/// <summary>A '==' operator.</summary>
		public const Int32 OperatorEquality = 14034;

		/// <summary>A '!=' operator.</summary>
		public const Int32 OperatorInequality = 14035;

		/// <summary>A '=' operator.</summary>
		public const Int32 OperatorAssignment = 14036;

		/// <summary>A '+=' operator.</summary>
		public const Int32 OperatorAdditionAssignment = 14037;

		/// <summary>A '-=' operator.</summary>
		public const Int32 OperatorSubtractionAssignment = 14038;

		/// <summary>A '*=' operator.</summary>
		public const Int32 OperatorMultiplicationAssignment = 14039;

		/// <summary>A '@=' operator.</summary>
		public const Int32 OperatorMatrixMultiplicationAssignment = 14040;

		/// <summary>A '**=' operator.</summary>
		public const Int32 OperatorPowerAssignment = 14041;

		/// <summary>A '/=' operator.</summary>
		public const Int32 OperatorDivisionAssignment = 14042;

		/// <summary>A '//=' operator.</summary>
		public const Int32 OperatorFloorDivisionAssignment = 14043;

		/// <summary>A '%=' operator.</summary>
		public const Int32 OperatorModulusAssignment = 14044;

		/// <summary>A '&amp;=' operator.</summary>
		public const Int32 OperatorBitwiseAndAssignment = 14045;

		/// <summary>A '|=' operator.</summary>
		public const Int32 OperatorBitwiseOrAssignment = 14046;

		/// <summary>A '^=' operator.</summary>
		public const Int32 OperatorExclusiveOrAssignment = 14047;

		/// <summary>A '&lt;&lt;=' operator.</summary>
		public const Int32 OperatorLeftShiftAssignment = 14048;

		/// <summary>A '&gt;&gt;=' operator.</summary>
		public const Int32 OperatorRightShiftAssignment = 14049;

		/// <summary>A ':=' operator.</summary>
		public const Int32 OperatorWalrus = 14050;

		/// <summary>A bytes literal.</summary>
		public const Int32 LiteralBytes = 14051;

		/// <summary>An integer literal using binary notation.</summary>
		public const Int32 LiteralBinaryInteger = 14052;

		/// <summary>
		/// An integer literal using decimal notation.
		/// </summary>
		public const Int32 LiteralDecimalInteger = 14053;

		/// <summary>
		/// A string literal enclosed in double quotes.
		/// </summary>
		public const Int32 LiteralDoubleQuoteString = 14054;

		/// <summary>
		/// A long string literal enclosed in triple double quotes.
		/// </summary>
		public const Int32 LiteralDoubleQuoteLongString = 14055;

		/// <summary>
		/// An integer literal using hexadecimal notation.
		/// </summary>
		public const Int32 LiteralHexadecimalInteger = 14056;

		/// <summary>
		/// An imaginary literal, which can be fixed of 0.0, &lt;integer&gt; '.', or .&lt;integer&gt; that ends with 'j'.
		/// </summary>
		public const Int32 LiteralImaginary = 14057;

		/// <summary>
		/// An integer literal using octal notation.
		/// </summary>
		public const Int32 LiteralOctalInteger = 14058;

		/// <summary>
		/// Any number with a decimal such as 0.0, &lt;integer&gt; '.', or .&lt;integer&gt;.
		/// </summary>
		public const Int32 LiteralReal = 14059;

		/// <summary>
		/// A string literal enclosed in single quotes.
		/// </summary>
		public const Int32 LiteralSingleQuoteString = 14060;

		/// <summary>
		/// A long string literal enclosed in triple single quotes.
		/// </summary>
		public const Int32 LiteralSingleQuoteLongString = 14061;

		/// <summary>
		/// Any word that is defined by the user for a specific piece of the code.
		/// </summary>
		public const Int32 Identifier = 14062;

		/// <summary>
		/// Any word that begins with one or more underscores '_' and ends with no or more underscores.
		/// </summary>
		public const Int32 SystemIdentifier = 14063;

		/// <summary>
		/// The reserved 'and' keyword.
		/// </summary>
		[Description("and")]
		public const Int32 KeywordAnd = 14064;

		/// <summary>
		/// The reserved 'as' keyword.
		/// </summary>
		[Description("as")]
		public const Int32 KeywordAs = 14065;

		/// <summary>
		/// The reserved 'assert' keyword.
		/// </summary>
		[Description("assert")]
		public const Int32 KeywordAssert = 14066;

		/// <summary>
		/// The reserved 'async' keyword.
		/// </summary>
		[Description("async")]
		public const Int32 KeywordAsync = 14067;

		/// <summary>
		/// The reserved 'await' keyword.
		/// </summary>
		[Description("await")]
		public const Int32 KeywordAwait = 14068;

		/// <summary>
		/// The reserved 'break' keyword.
		/// </summary>
		[Description("break")]
		public const Int32 KeywordBreak = 14069;

		/// <summary>
		/// The reserved 'class' keyword.
		/// </summary>
		[Description("class")]
		public const Int32 KeywordClass = 14070;

		/// <summary>
		/// The reserved 'continue' keyword.
		/// </summary>
		[Description("continue")]
		public const Int32 KeywordContinue = 14071;

		/// <summary>
		/// The reserved 'def' keyword.
		/// </summary>
		[Description("def")]
		public const Int32 KeywordDef = 14072;

		/// <summary>
		/// The reserved 'del' keyword.
		/// </summary>
		[Description("del")]
		public const Int32 KeywordDel = 14073;

		/// <summary>
		/// The reserved 'elif' keyword.
		/// </summary>
		[Description("elif")]
		public const Int32 KeywordElIf = 14074;

		/// <summary>
		/// The reserved 'else' keyword.
		/// </summary>
		[Description("else")]
		public const Int32 KeywordElse = 14075;

		/// <summary>
		/// The reserved 'except' keyword.
		/// </summary>
		[Description("except")]
		public const Int32 KeywordExcept = 14076;

		/// <summary>
		/// The reserved 'False' keyword.
		/// </summary>
		[Description("False")]
		public const Int32 KeywordFalse = 14077;

		/// <summary>
		/// The reserved 'finally' keyword.
		/// </summary>
		[Description("finally")]
		public const Int32 KeywordFinally = 14078;

		/// <summary>
		/// The reserved 'for' keyword.
		/// </summary>
		[Description("for")]
		public const Int32 KeywordFor = 14079;

		/// <summary>
		/// The reserved 'from' keyword.
		/// </summary>
		[Description("from")]
		public const Int32 KeywordFrom = 14080;

		/// <summary>
		/// The reserved 'global' keyword.
		/// </summary>
		[Description("global")]
		public const Int32 KeywordGlobal = 14081;

		/// <summary>
		/// The reserved 'if' keyword.
		/// </summary>
		[Description("if")]
		public const Int32 KeywordIf = 14082;

		/// <summary>
		/// The reserved 'import' keyword.
		/// </summary>
		[Description("import")]
		public const Int32 KeywordImport = 14083;

		/// <summary>
		/// The reserved 'in' keyword.
		/// </summary>
		[Description("in")]
		public const Int32 KeywordIn = 14084;

		/// <summary>
		/// The reserved 'is' keyword.
		/// </summary>
		[Description("is")]
		public const Int32 KeywordIs = 14085;

		/// <summary>
		/// The reserved 'lambda' keyword.
		/// </summary>
		[Description("lambda")]
		public const Int32 KeywordLambda = 14086;

		/// <summary>
		/// The reserved 'nonlocal' keyword.
		/// </summary>
		[Description("nonlocal")]
		public const Int32 KeywordNonLocal = 14087;

		/// <summary>
		/// The reserved 'None' keyword.
		/// </summary>
		[Description("None")]
		public const Int32 KeywordNone = 14088;

		/// <summary>
		/// The reserved 'not' keyword.
		/// </summary>
		[Description("not")]
		public const Int32 KeywordNot = 14089;

		/// <summary>
		/// The reserved 'or' keyword.
		/// </summary>
		[Description("or")]
		public const Int32 KeywordOr = 14090;

		/// <summary>
		/// The reserved 'pass' keyword.
		/// </summary>
		[Description("pass")]
		public const Int32 KeywordPass = 14091;

		/// <summary>
		/// The reserved 'raise' keyword.
		/// </summary>
		[Description("raise")]
		public const Int32 KeywordRaise = 14092;

		/// <summary>
		/// The reserved 'return' keyword.
		/// </summary>
		[Description("return")]
		public const Int32 KeywordReturn = 14093;

		/// <summary>
		/// The reserved 'True' keyword.
		/// </summary>
		[Description("True")]
		public const Int32 KeywordTrue = 14094;

		/// <summary>
		/// The reserved 'try' keyword.
		/// </summary>
		[Description("try")]
		public const Int32 KeywordTry = 14095;

		/// <summary>
		/// The reserved 'while' keyword.
		/// </summary>
		[Description("while")]
		public const Int32 KeywordWhile = 14096;

		/// <summary>
		/// The reserved 'with' keyword.
		/// </summary>
		[Description("with")]
		public const Int32 KeywordWith = 14097;

		/// <summary>
		/// The reserved 'yield' keyword.
		/// </summary>
		[Description("yield")]
		public const Int32 KeywordYield = 14098;

		/// <summary>
		/// An increase in indentation.
		/// </summary>
		public const Int32 Indent = 14099;

		/// <summary>
		/// A decrease in indentation.
		/// </summary>
		public const Int32 Dedent = 14100;

		// The names PythonLexer uses for the ids above. They follow the ids they name, so GetKey and
		// GetDescription, which return the first matching field, still give the names above.
		public const Int32 Default = Whitespace;
		public const Int32 EndOfLine = LineTerminator;
		public const Int32 Number = LiteralDecimalInteger;
		public const Int32 RealNumber = LiteralReal;
		public const Int32 ImaginaryNumber = LiteralImaginary;
		public const Int32 BinaryNumber = LiteralBinaryInteger;
		public const Int32 OctalNumber = LiteralOctalInteger;
		public const Int32 HexadecimalNumber = LiteralHexadecimalInteger;
		public const Int32 Bytes = LiteralBytes;
		public const Int32 DoubleQuoteString = LiteralDoubleQuoteString;
		public const Int32 SingleQuoteString = LiteralSingleQuoteString;
		public const Int32 TripleDoubleQuoteString = LiteralDoubleQuoteLongString;
		public const Int32 TripleSingleQuoteString = LiteralSingleQuoteLongString;
		public const Int32 Comment = CommentSingleLine;
		public const Int32 DunderName = SystemIdentifier;
		public const Int32 True = KeywordTrue;
		public const Int32 False = KeywordFalse;
		public const Int32 LeftParenthesis = OpenParenthesis;
		public const Int32 RightParenthesis = CloseParenthesis;
		public const Int32 OpenSquareBracket = OpenSquareBrace;
		public const Int32 CloseSquareBracket = CloseSquareBrace;
		public const Int32 OpenCurlyBracket = OpenCurlyBrace;
		public const Int32 CloseCurlyBracket = CloseCurlyBrace;
		public const Int32 Semicolon = SemiColon;
		public const Int32 ReturnTypeIndicator = RightArrow;
		public const Int32 DecoratorIndicator = OperatorMatrixMultiplication;
		public const Int32 Walrus = OperatorWalrus;
		public const Int32 Assignment = OperatorAssignment;
		public const Int32 Equality = OperatorEquality;
		public const Int32 Inequality = OperatorInequality;
		public const Int32 Addition = OperatorAddition;
		public const Int32 AdditionAssignment = OperatorAdditionAssignment;
		public const Int32 Subtraction = OperatorSubtraction;
		public const Int32 SubtractionAssignment = OperatorSubtractionAssignment;
		public const Int32 Multiplication = OperatorMultiplication;
		public const Int32 MultiplicationAssignment = OperatorMultiplicationAssignment;
		public const Int32 MatrixMultiplicationAssignment = OperatorMatrixMultiplicationAssignment;
		public const Int32 Division = OperatorDivision;
		public const Int32 DivisionAssignment = OperatorDivisionAssignment;
		public const Int32 FloorDivision = OperatorFloorDivision;
		public const Int32 FloorDivisionAssignment = OperatorFloorDivisionAssignment;
		public const Int32 Exponentiation = OperatorPower;
		public const Int32 ExponentiationAssignment = OperatorPowerAssignment;
		public const Int32 Modulo = OperatorModulus;
		public const Int32 ModuloAssignment = OperatorModulusAssignment;
		public const Int32 LeftShift = OperatorLeftShift;
		public const Int32 LeftShiftAssignment = OperatorLeftShiftAssignment;
		public const Int32 RightShift = OperatorRightShift;
		public const Int32 RightShiftAssignment = OperatorRightShiftAssignment;
		public const Int32 LessThan = OperatorLessThan;
		public const Int32 LessThanOrEqual = OperatorLessThanOrEqual;
		public const Int32 GreaterThan = OperatorGreaterThan;
		public const Int32 GreaterThanOrEqual = OperatorGreaterThanOrEqual;
		public const Int32 BitwiseAnd = OperatorBitwiseAnd;
		public const Int32 BitwiseAndAssignment = OperatorBitwiseAndAssignment;
		public const Int32 BitwiseOr = OperatorBitwiseOr;
		public const Int32 BitwiseOrAssignment = OperatorBitwiseOrAssignment;
		public const Int32 BitwiseExclusiveOr = OperatorExclusiveOr;
		public const Int32 BitwiseExclusiveOrAssignment = OperatorExclusiveOrAssignment;
		public const Int32 BitwiseNot = OperatorOnesComplement;

		/// <summary>
		/// Determines whether a given identifier is contained by the identifier provider.
		/// </summary>
		/// <param name="id">An identifier.</param>
		/// <returns>
		/// <c>true</c> if the <c>IIdProvider</c> contains a given identifier; otherwise, <c>false</c>.
		/// </returns>
		public override Boolean ContainsId(Int32 id)
		{
			if (id >= this.MinId)
				return (id <= this.MaxId);
			else
				return false;
		}

		private static System.Reflection.FieldInfo[] GetConstantFieldInfos()
		{
			return typeof(PythonTokenId).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		}

		/// <summary>
		/// Gets a description for an identifier.
		/// </summary>
		/// <param name="id">An identifier.</param>
		/// <returns>An identifier description.</returns>
		public override String GetDescription(Int32 id)
		{
			foreach (System.Reflection.FieldInfo fieldInfo in GetConstantFieldInfos())
			{
				if (id.Equals(((Int32)fieldInfo.GetValue(null))))
				{
					Object descriptionAttribute = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
					if (descriptionAttribute != null)
						return ((DescriptionAttribute)descriptionAttribute).Description;
					else
						return fieldInfo.Name;
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the identifier's key.
		/// </summary>
		/// <param name="id">An identifier.</param>
		/// <returns>The identifier's key.</returns>
		public override String GetKey(Int32 id)
		{
			System.Reflection.FieldInfo[] fieldInfoArray = GetConstantFieldInfos();
			for (Int32 loopIndex = 0; loopIndex < fieldInfoArray.Length; loopIndex++)
			{
				System.Reflection.FieldInfo fieldInfo = fieldInfoArray[loopIndex];
				if (id.Equals(((Int32)fieldInfo.GetValue(null))))
					return fieldInfo.Name;
			}

			return null;
		}

		/// <summary>
		/// Gets the maximum token category identifier.
		/// </summary>
		/// <value>The maximum token category identifier.</value>
		public override Int32 MaxId
		{
			get
			{
				return PythonTokenId.Dedent;
			}
		}

		/// <summary>
		/// Gets the minimum token category identifier.
		/// </summary>
		/// <value>The minimum token category identifier.</value>
		public override Int32 MinId
		{
			get
			{
				return PythonTokenId.Whitespace;
			}
		}

		// Methods
		/// <summary>
		/// Returns a value indicating if the specified identifier is classified as a comment type.
		/// </summary>
		/// <param name="id">The identifier to check.</param>
		/// <returns>
		/// True if the identifier is classified as a comment type; otherwise, false.
		/// </returns>
		public static Boolean IsCommentClassificationType(Int32 id)
		{
			return ( id == PythonTokenId.CommentSingleLine );
		}

		/// <summary>
		/// Returns a value indicating if the specified identifier is classified as an identifier type.
		/// </summary>
		/// <param name="id">The identifier to check.</param>
		/// <returns>
		/// True if the identifier is classified as an identifier type; otherwise, false.
		/// </returns>
		public static Boolean IsIdentifierClassificationType(Int32 id)
		{
			return ( id == PythonTokenId.Identifier );
		}

		/// <summary>
		/// Returns a value indicating if the specified identifier is classified as a keyword type.
		/// </summary>
		/// <param name="id">The identifier to check.</param>
		/// <returns>
		/// True if the identifier is classified as a keyword type; otherwise, false.
		/// </returns>
		public static Boolean IsKeywordClassificationType(Int32 id)
		{
			return (( ( id >= PythonTokenId.KeywordAnd ) && ( id <= PythonTokenId.KeywordYield ) ));
		}

		/// <summary>
		/// Returns a value indicating if the specified identifier is classified as a number type.
		/// </summary>
		/// <param name="id">The identifier to check.</param>
		/// <returns>
		/// True if the identifier is classified as a number type; otherwise, false.
		/// </returns>
		public static Boolean IsNumberClassificationType(Int32 id)
		{
			if (( ( ( ( id >= PythonTokenId.LiteralBinaryInteger ) && ( id <= PythonTokenId.LiteralDecimalInteger ) ) || ( ( id >= PythonTokenId.LiteralHexadecimalInteger ) && ( id <= PythonTokenId.LiteralReal ) ) ) ))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns a value indicating if the specified identifier is classified as an operator type.
		/// </summary>
		/// <param name="id">The identifier to check.</param>
		/// <returns>
		/// True if the identifier is classified as an operator type; otherwise, false.
		/// </returns>
		public static Boolean IsOperatorClassificationType(Int32 id)
		{
			return (( ( id >= PythonTokenId.OperatorAddition ) && ( id <= PythonTokenId.OperatorWalrus ) ));
		}

		/// <summary>
		/// Returns a value indicating if the specified identifier is classified as a punctuation type.
		/// </summary>
		/// <param name="id">The identifier to check.</param>
		/// <returns>
		/// True if the identifier is classified as a punctuation type; otherwise, false.
		/// </returns>
		public static Boolean IsPunctuationClassificationType(Int32 id)
		{
			if (( ( ( id != PythonTokenId.Comma ) && ( id != PythonTokenId.Dot ) ) && ( ( id != PythonTokenId.Colon ) && ( id != PythonTokenId.SemiColon ) ) ))
			{
				return ( id == PythonTokenId.ReverseQuote );
			}
			return true;
		}

		/// <summary>
		/// Returns a value indicating if the specified identifier is classified as a PythonSystemIdentifier type.
		/// </summary>
		/// <param name="id">The identifier to check.</param>
		/// <returns>
		/// True if the identifier is classified as a PythonSystemIdentifier type; otherwise, false.
		/// </returns>
		public static Boolean IsPythonSystemIdentifierClassificationType(Int32 id)
		{
			return ( id == PythonTokenId.SystemIdentifier );
		}

		/// <summary>
		/// Returns a value indicating if the specified identifier is classified as a string type.
		/// </summary>
		/// <param name="id">The identifier to check.</param>
		/// <returns>
		/// True if the identifier is classified as a string type; otherwise, false.
		/// </returns>
		public static Boolean IsStringClassificationType(Int32 id)
		{
			if (( ( ( ( id != PythonTokenId.LiteralBytes ) && ( ( id < PythonTokenId.LiteralDoubleQuoteString ) || ( id > PythonTokenId.LiteralDoubleQuoteLongString ) ) ) && ( id < PythonTokenId.LiteralSingleQuoteString ) ) || ( id > PythonTokenId.LiteralSingleQuoteLongString ) ))
			{
				return false;
			}
			return true;
		}

	}

}
