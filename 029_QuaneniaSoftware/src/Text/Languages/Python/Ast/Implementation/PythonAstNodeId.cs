/*
 * Maps Python AST node ids to names and descriptions. Each node kind has a public integer constant
 * in the contiguous range 14000 to 14060, and the node classes return the same number from their
 * Id property, such as 14038 for a nonlocal statement. MinId and MaxId bound that range, and
 * ContainsId tests only that range, with no lookup. GetDescription and GetKey find the constant by
 * reflection instead: they scan this type's public static fields for one whose value equals the
 * id. They return its DescriptionAttribute text or its field name, or null when no field matches.
 */
namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	
	/// <summary>Represents the AST node ID provider for Python.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "23.1.4.0")]
	public class PythonAstNodeId : QuaneniaSoftware.Text.Parsing.Implementation.AstNodeIdProviderBase {
		
		#region Constants
		
		/// <summary>
		/// Constants are listed alphabetically, not by value. Each value from 14000 to 14060 is
		/// used exactly once, so the range has no gaps and any id matches at most one field in the
		/// reflection lookups below. The DescriptionAttribute text here is what GetDescription
		/// returns.
		/// </summary>
		[global::System.ComponentModel.DescriptionAttribute("Argument")]
		public const int Argument = 14001;
		[global::System.ComponentModel.DescriptionAttribute("Assert statement")]
		public const int AssertStatement = 14002;
		[global::System.ComponentModel.DescriptionAttribute("Assignment statement")]
		public const int AssignmentStatement = 14003;
		[global::System.ComponentModel.DescriptionAttribute("Attribute reference expression")]
		public const int AttributeReferenceExpression = 14004;
		[global::System.ComponentModel.DescriptionAttribute("Await expression")]
		public const int AwaitExpression = 14005;
		[global::System.ComponentModel.DescriptionAttribute("Binary operator expression")]
		public const int BinaryOperatorExpression = 14006;
		[global::System.ComponentModel.DescriptionAttribute("Block statement")]
		public const int BlockStatement = 14007;
		[global::System.ComponentModel.DescriptionAttribute("Bound name")]
		public const int BoundName = 14008;
		[global::System.ComponentModel.DescriptionAttribute("Break statement")]
		public const int BreakStatement = 14009;
		[global::System.ComponentModel.DescriptionAttribute("Class declaration")]
		public const int ClassDeclaration = 14010;
		/// <summary>
		/// CompilationUnit carries the lowest value, 14000, although it sits among the C names.
		/// MinId reads it, so a constant given a lower value would fall outside ContainsId unless
		/// MinId changed as well.
		/// </summary>
		[global::System.ComponentModel.DescriptionAttribute("Compilation unit")]
		public const int CompilationUnit = 14000;
		[global::System.ComponentModel.DescriptionAttribute("Comprehension clause base")]
		public const int ComprehensionClauseBase = 14011;
		[global::System.ComponentModel.DescriptionAttribute("Comprehension expression")]
		public const int ComprehensionExpression = 14012;
		[global::System.ComponentModel.DescriptionAttribute("Comprehension for")]
		public const int ComprehensionFor = 14013;
		[global::System.ComponentModel.DescriptionAttribute("Comprehension if")]
		public const int ComprehensionIf = 14014;
		[global::System.ComponentModel.DescriptionAttribute("Conditional expression")]
		public const int ConditionalExpression = 14015;
		[global::System.ComponentModel.DescriptionAttribute("Continue statement")]
		public const int ContinueStatement = 14016;
		[global::System.ComponentModel.DescriptionAttribute("Declaration base")]
		public const int DeclarationBase = 14017;
		[global::System.ComponentModel.DescriptionAttribute("Decorator")]
		public const int Decorator = 14018;
		[global::System.ComponentModel.DescriptionAttribute("Delete statement")]
		public const int DeleteStatement = 14019;
		[global::System.ComponentModel.DescriptionAttribute("Dictionary expression")]
		public const int DictionaryExpression = 14020;
		[global::System.ComponentModel.DescriptionAttribute("Ellipsis")]
		public const int Ellipsis = 14021;
		[global::System.ComponentModel.DescriptionAttribute("Execute statement")]
		public const int ExecuteStatement = 14022;
		[global::System.ComponentModel.DescriptionAttribute("Expression")]
		public const int Expression = 14023;
		[global::System.ComponentModel.DescriptionAttribute("Expression statement")]
		public const int ExpressionStatement = 14024;
		[global::System.ComponentModel.DescriptionAttribute("For statement")]
		public const int ForStatement = 14025;
		[global::System.ComponentModel.DescriptionAttribute("From import statement")]
		public const int FromImportStatement = 14026;
		[global::System.ComponentModel.DescriptionAttribute("Function declaration")]
		public const int FunctionDeclaration = 14027;
		[global::System.ComponentModel.DescriptionAttribute("Generator expression")]
		public const int GeneratorExpression = 14028;
		[global::System.ComponentModel.DescriptionAttribute("Global statement")]
		public const int GlobalStatement = 14029;
		[global::System.ComponentModel.DescriptionAttribute("If statement")]
		public const int IfStatement = 14030;
		[global::System.ComponentModel.DescriptionAttribute("If statement condition")]
		public const int IfStatementCondition = 14031;
		[global::System.ComponentModel.DescriptionAttribute("Import statement")]
		public const int ImportStatement = 14032;
		[global::System.ComponentModel.DescriptionAttribute("Invocation expression")]
		public const int InvocationExpression = 14033;
		[global::System.ComponentModel.DescriptionAttribute("Key value expression")]
		public const int KeyValueExpression = 14034;
		[global::System.ComponentModel.DescriptionAttribute("Lambda expression")]
		public const int LambdaExpression = 14035;
		[global::System.ComponentModel.DescriptionAttribute("List expression")]
		public const int ListExpression = 14036;
		[global::System.ComponentModel.DescriptionAttribute("Literal expression")]
		public const int LiteralExpression = 14037;
		/// <summary>
		/// NonLocalStatement.Id returns this same number, so passing that node's Id to
		/// GetDescription yields "Non local statement".
		/// </summary>
		[global::System.ComponentModel.DescriptionAttribute("Non local statement")]
		public const int NonLocalStatement = 14038;
		[global::System.ComponentModel.DescriptionAttribute("Parameter")]
		public const int Parameter = 14039;
		[global::System.ComponentModel.DescriptionAttribute("Parenthesized expression")]
		public const int ParenthesizedExpression = 14040;
		[global::System.ComponentModel.DescriptionAttribute("Pass statement")]
		public const int PassStatement = 14041;
		[global::System.ComponentModel.DescriptionAttribute("Print statement")]
		public const int PrintStatement = 14042;
		[global::System.ComponentModel.DescriptionAttribute("Raise statement")]
		public const int RaiseStatement = 14043;
		[global::System.ComponentModel.DescriptionAttribute("Return statement")]
		public const int ReturnStatement = 14044;
		[global::System.ComponentModel.DescriptionAttribute("Set expression")]
		public const int SetExpression = 14045;
		[global::System.ComponentModel.DescriptionAttribute("Simple name")]
		public const int SimpleName = 14046;
		[global::System.ComponentModel.DescriptionAttribute("Slice expression")]
		public const int SliceExpression = 14047;
		[global::System.ComponentModel.DescriptionAttribute("Slice item")]
		public const int SliceItem = 14048;
		[global::System.ComponentModel.DescriptionAttribute("Star expression")]
		public const int StarExpression = 14049;
		[global::System.ComponentModel.DescriptionAttribute("Statement")]
		public const int Statement = 14050;
		[global::System.ComponentModel.DescriptionAttribute("String conversion expression")]
		public const int StringConversionExpression = 14051;
		[global::System.ComponentModel.DescriptionAttribute("Subscription expression")]
		public const int SubscriptionExpression = 14052;
		[global::System.ComponentModel.DescriptionAttribute("Try statement")]
		public const int TryStatement = 14053;
		[global::System.ComponentModel.DescriptionAttribute("Try statement except clause")]
		public const int TryStatementExceptClause = 14054;
		[global::System.ComponentModel.DescriptionAttribute("Tuple expression")]
		public const int TupleExpression = 14055;
		[global::System.ComponentModel.DescriptionAttribute("Type annotation expression")]
		public const int TypeAnnotationExpression = 14056;
		[global::System.ComponentModel.DescriptionAttribute("Unary operator expression")]
		public const int UnaryOperatorExpression = 14057;
		[global::System.ComponentModel.DescriptionAttribute("While statement")]
		public const int WhileStatement = 14058;
		[global::System.ComponentModel.DescriptionAttribute("With statement")]
		public const int WithStatement = 14059;
		/// <summary>
		/// YieldExpression holds the highest value, 14060, and MaxId returns it, so a new constant
		/// above it is reported by ContainsId only if MaxId moves too.
		/// </summary>
		[global::System.ComponentModel.DescriptionAttribute("Yield expression")]
		public const int YieldExpression = 14060;
		#endregion
		
		#region Public Properties
		
		/// <summary>Gets the minimum AST node ID returned by this provider.</summary>
		/// <value>The minimum AST node ID returned by this provider.</value>
		public override int MinId {
			get {
				// Returns the constant rather than a literal, so the lower bound follows whatever
				// value CompilationUnit holds.
				return PythonAstNodeId.CompilationUnit;
			}
		}
		
		/// <summary>Gets the maximum AST node ID returned by this provider.</summary>
		/// <value>The maximum AST node ID returned by this provider.</value>
		public override int MaxId {
			get {
				// The upper bound is 14060; together with MinId's 14000 this spans 61 ids.
				return PythonAstNodeId.YieldExpression;
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>Gets a value indicating whether the specified AST node identifier is provided by this provider.</summary>
		/// <param name="id">The AST node identifier to verify.</param>
		/// <returns>
		/// <see langword="true"/> if the specified AST node identifier is provided by this provider; otherwise, <see langword="false"/>.</returns>
		public override bool ContainsId(int id) {
			// Inclusive at both ends: 14000 and 14060 give true, while 13999 and 14061 give false.
			// Only the range is tested, which agrees with the reflection lookups because every
			// value in it belongs to a constant.
			return ((id >= this.MinId) 
						&& (id <= this.MaxId));
		}
		
		private static global::System.Reflection.FieldInfo[] GetConstantFields() {
			// Static with Public returns the public static fields declared on this type, const
			// fields included, because inherited static fields need FlattenHierarchy. Reflection
			// gives no guaranteed field order, and the lookups do not depend on it because no two
			// constants share a value.
			return typeof(PythonAstNodeId).GetFields(global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public);
		}
		
		/// <summary>Returns the description of a specific AST node ID.</summary>
		/// <param name="id">The ID for which to lookup the description.</param>
		/// <returns>A string containing the AST node ID description.</returns>
		public override string GetDescription(int id) {
			System.Reflection.FieldInfo[] fis;
			// The fields are fetched again on every call and nothing is cached, so each lookup is
			// a linear scan over the 61 constants.
			fis = GetConstantFields();
			int i;
			i = 0;
			for (; (i < fis.Length); i++) {
				System.Reflection.FieldInfo fi;
				fi = fis[i];
				// GetValue(null) reads a static field and returns the int boxed.
				// int.Equals(object) is true only for a boxed int of the same value, so id 14038
				// matches the NonLocalStatement field.
				if (id.Equals(fi.GetValue(null))) {
					object att;
					// Looks for DescriptionAttribute on the field itself, not inherited.
					// FirstOrDefault yields null when the field has none, rather than throwing.
					att = global::System.Linq.Enumerable.FirstOrDefault(fi.GetCustomAttributes(typeof(global::System.ComponentModel.DescriptionAttribute), false));
					if ((att != null)) {
						return ((global::System.ComponentModel.DescriptionAttribute)(att)).Description;
					}
					else {
						// Falls back to the field name, the same string GetKey would return, for a
						// field that has no description.
						return fi.Name;
					}
				}
			}
			// Ids outside 14000 to 14060 match no field and yield null, not an empty string.
			return null;
		}
		
		/// <summary>Returns the key of a specific AST node ID.</summary>
		/// <param name="id">The ID for which to lookup the key.</param>
		/// <returns>A string containing the AST node ID key.</returns>
		public override string GetKey(int id) {
			System.Reflection.FieldInfo[] fis;
			fis = GetConstantFields();
			// Same scan as GetDescription but without reading attributes, so GetKey(14038) gives
			// "NonLocalStatement" while GetDescription gives "Non local statement".
			for (int i = 0; (i < fis.Length); i++) {
				System.Reflection.FieldInfo fi;
				fi = fis[i];
				if (id.Equals(fi.GetValue(null))) {
					return fi.Name;
				}
			}
			// An id that no constant holds, such as 14061, returns null here just as in
			// GetDescription.
			return null;
		}
		#endregion
	}
}
