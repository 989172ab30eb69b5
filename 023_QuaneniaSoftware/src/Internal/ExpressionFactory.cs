using System.CodeDom;

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Provides an abstract base class for .NET code expression factories.
	/// </summary>
	internal abstract class ExpressionFactory
	{
		/// <summary>
		/// Creates a code expression that tests whether a property of the specified expression is greater than zero.
		/// </summary>
		/// <param name="expression">The <see cref="CodeExpression"/> whose property is tested.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeExpression IsGreaterThanZero(CodeExpression expression) => BinaryOperator(PropertyReference(expression, StringTable.GetString(15888)), CodeBinaryOperatorType.GreaterThan, ZeroLiteral());

		/// <summary>
		/// Returns a new node on every call, so one base reference is never shared between two
		/// places in the tree.
		/// </summary>
		internal static CodeBaseReferenceExpression BaseReference() => new CodeBaseReferenceExpression();

		/// <summary>
		/// Creates a code expression for a boolean expression.
		/// </summary>
		/// <param name="left">The <see cref="CodeExpression"/> representing the left side of the boolean expression.</param>
		/// <param name="operatorType">The <see cref="CodeBinaryOperatorType"/> for the operation.</param>
		/// <param name="right">The <see cref="CodeExpression"/> representing the right side of the boolean expression.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeBinaryOperatorExpression BinaryOperator(CodeExpression left, CodeBinaryOperatorType operatorType, CodeExpression right) => new CodeBinaryOperatorExpression(left, operatorType, right);

		/// <summary>
		/// Creates a code expression for a cast operation.
		/// </summary>
		/// <param name="expression">The <see cref="CodeExpression"/> representing the expression to cast.</param>
		/// <param name="typeReference">The <see cref="CodeTypeReference"/> the code expression is cast to.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeExpression Cast(CodeExpression expression, CodeTypeReference typeReference) => new CodeCastExpression(typeReference, expression);

		/// <summary>
		/// Creates a code expression for a field reference.
		/// </summary>
		/// <param name="typeReference">The <see cref="CodeTypeReference"/> representing the type.</param>
		/// <param name="fieldName">A <see cref="string"/> containing the name of the referenced field.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeFieldReferenceExpression TypeFieldReference(CodeTypeReference typeReference, string fieldName) => new CodeFieldReferenceExpression(new CodeTypeReferenceExpression(typeReference), fieldName);

		/// <summary>
		/// Creates a code expression that generates a <see cref="System.Windows.Media.Color"/> expression.
		/// </summary>
		/// <param name="typeReferenceBuilder">The <see cref="TypeReferenceBuilder"/> to use for code generation type resolution.</param>
		/// <param name="color"></param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeExpression ColorExpression(TypeReferenceBuilder typeReferenceBuilder, System.Windows.Media.Color color) => InvokeMethod(new CodeTypeReferenceExpression(typeReferenceBuilder.GetTypeReference(typeof(System.Windows.Media.Color))), "FromArgb", Literal(color.A), Literal(color.R), Literal(color.G), Literal(color.B));

		/// <summary>
		/// Creates a code expression that generates a <see cref="System.Windows.Media.Color"/> expression.
		/// </summary>
		/// <param name="typeReferenceBuilder">The <see cref="TypeReferenceBuilder"/> to use for code generation type resolution.</param>
		/// <param name="color"></param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeExpression NullableColorExpression(TypeReferenceBuilder typeReferenceBuilder, System.Windows.Media.Color? color)
		{
			// With a value, this emits a Color.FromArgb call whose four channels are passed as
			// byte literals in alpha, red, green, blue order. For example, A=255, R=0, G=128, B=64
			// gives FromArgb(255, 0, 128, 64).
			if (color.HasValue)
				return ColorExpression(typeReferenceBuilder, color.Value);
			// With no value, the emitted code holds a null literal rather than a default color, so
			// the member that receives it must accept null.
			return NullLiteral();
		}

		/// <summary>
		/// Creates a code expression for a field reference.
		/// </summary>
		/// <param name="typeReference">The <see cref="CodeTypeReference"/> representing the type.</param>
		/// <param name="fieldName">A <see cref="string"/> containing the name of the referenced field.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeFieldReferenceExpression TypeFieldAccess(CodeTypeReference typeReference, string fieldName) => new CodeFieldReferenceExpression(new CodeTypeReferenceExpression(typeReference), fieldName);

		/// <summary>
		/// Builds a fresh boolean literal on each call, so callers may attach the result anywhere
		/// without affecting other trees.
		/// </summary>
		internal static CodePrimitiveExpression FalseLiteral() => new CodePrimitiveExpression(false);

		/// <summary>
		/// Creates a code expression for a field reference on the current instance.
		/// </summary>
		/// <param name="fieldName">A <see cref="string"/> containing the name of the referenced field.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeFieldReferenceExpression ThisField(string fieldName) => FieldReference(ThisReference(), fieldName);

		/// <summary>
		/// Creates a code expression for a field reference.
		/// </summary>
		/// <param name="expression">The <see cref="CodeExpression"/> representing the expression that evaluates to the type.</param>
		/// <param name="fieldName">A <see cref="string"/> containing the name of the referenced field.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeFieldReferenceExpression FieldReference(CodeExpression expression, string fieldName) => new CodeFieldReferenceExpression(expression, fieldName);

		/// <summary>
		/// Uses identity inequality rather than value inequality, which the Visual Basic generator
		/// writes as IsNot. That keeps the null test valid for reference types in either target
		/// language.
		/// </summary>
		internal static CodeBinaryOperatorExpression IsNotNull(CodeExpression expression) => new CodeBinaryOperatorExpression(expression, CodeBinaryOperatorType.IdentityInequality, NullLiteral());

		/// <summary>
		/// Uses identity equality, which the Visual Basic generator writes as Is Nothing and the C#
		/// generator writes as == null.
		/// </summary>
		internal static CodeBinaryOperatorExpression IsNull(CodeExpression expression) => new CodeBinaryOperatorExpression(expression, CodeBinaryOperatorType.IdentityEquality, NullLiteral());

		/// <summary>
		/// Creates a code expression for invoking a specified method on a specified expression result and with a specified set of parameters.
		/// </summary>
		/// <param name="forExpression">The <see cref="CodeExpression"/> that represents the expression to create the method call for.</param>
		/// <param name="method">A <see cref="string"/> containing the method name to invoke.</param>
		/// <param name="parameters">A <see cref="CodeExpression"/> array containing the parameters that represent the parameters (if any) to the expression.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeMethodInvokeExpression InvokeMethod(CodeExpression forExpression, string method, params CodeExpression[] parameters) => InvokeMethodWithTypeArgs(forExpression, method, null, parameters);

		/// <summary>
		/// Creates a code expression for invoking a specified method on a specified expression result and with a specified set of parameters.
		/// </summary>
		/// <param name="forExpression">The <see cref="CodeExpression"/> that represents the expression to create the method call for.</param>
		/// <param name="method">A <see cref="string"/> containing the method name to invoke.</param>
		/// <param name="typeParameters">A <see cref="CodeTypeReference"/> array containing the generics type parameters for the method, or <see langword="null"/> if not applicable.</param>
		/// <param name="parameters">A <see cref="CodeExpression"/> array containing the parameters that represent the parameters (if any) to the expression.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeMethodInvokeExpression InvokeMethodWithTypeArgs(CodeExpression forExpression, string method, CodeTypeReference[] typeParameters, params CodeExpression[] parameters) => new CodeMethodInvokeExpression(new CodeMethodReferenceExpression(forExpression, method, typeParameters), parameters);

		/// <summary>
		/// Creates a code expression that represents a <see langword="null"/> value.
		/// </summary>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodePrimitiveExpression NullLiteral() => new CodePrimitiveExpression(null);

		/// <summary>
		/// Creates a code expression at contains the specified parameter name.
		/// </summary>
		/// <param name="type">The <see cref="CodeTypeReference"/> of the parameter.</param>
		/// <param name="name">A <see cref="string"/> containing the name of the parameter.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeParameterDeclarationExpression ParameterDeclaration(CodeTypeReference type, string name) => new CodeParameterDeclarationExpression(type, name);

		/// <summary>
		/// Creates a code expression for a primitive value.
		/// </summary>
		/// <param name="value">The primitive value for the expression.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodePrimitiveExpression Literal(object value) => new CodePrimitiveExpression(value);

		/// <summary>
		/// Creates a code expression for referencing a property.
		/// </summary>
		/// <param name="targetExpression">The <see cref="CodeExpression"/> representing the target of the property reference.</param>
		/// <param name="propertyName">A <see cref="string"/> containing the name of the property being referenced.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodePropertyReferenceExpression PropertyReference(CodeExpression targetExpression, string propertyName) => new CodePropertyReferenceExpression(targetExpression, propertyName);

		/// <summary>
		/// Creates a code expression that represents an indexer expression.
		/// </summary>
		/// <param name="targetExpression">The expression to index.</param>
		/// <param name="propertyName">The indexer property to index on.</param>
		/// <param name="index">The indexer to index with.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeIndexerExpression IndexerAccess(CodeExpression targetExpression, string propertyName, CodeExpression index) => new CodeIndexerExpression(PropertyReference(targetExpression, propertyName), index);

		/// <summary>
		/// Creates a code expression for referencing a property.
		/// </summary>
		/// <param name="propertyName">A <see cref="string"/> containing the name of the property being referenced.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodePropertyReferenceExpression UnqualifiedProperty(string propertyName) => new CodePropertyReferenceExpression(null, propertyName);

		/// <summary>
		/// Creates a code expression that represents the current instance of the object.
		/// </summary>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeThisReferenceExpression ThisReference() => new CodeThisReferenceExpression();

		/// <summary>
		/// Builds a fresh boolean literal on each call, matching FalseLiteral.
		/// </summary>
		internal static CodePrimitiveExpression TrueLiteral() => new CodePrimitiveExpression(true);

		/// <summary>
		/// Creates a code expression that references the specified type.
		/// </summary>
		/// <param name="typeName">A <see cref="string"/> containing the type name to reference.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeTypeOfExpression TypeOfByName(string typeName) => new CodeTypeOfExpression(typeName);

		/// <summary>
		/// Unlike TypeOfByName, this takes a full type reference, so any generic type arguments on
		/// the reference appear inside the emitted typeof.
		/// </summary>
		internal static CodeTypeOfExpression TypeOf(CodeTypeReference typeReference) => new CodeTypeOfExpression(typeReference);

		/// <summary>
		/// Creates a code expression for a referencing a property on a variable.
		/// </summary>
		/// <param name="targetVariableName">A <see cref="string"/> containing hte name of the variable.</param>
		/// <param name="propertyName">A <see cref="string"/> containing the name of the property being referenced.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodePropertyReferenceExpression VariablePropertyReference(string targetVariableName, string propertyName) => new CodePropertyReferenceExpression(VariableReference(targetVariableName), propertyName);

		/// <summary>
		/// Creates a code expression for a referencing a variable.
		/// </summary>
		/// <param name="variableName">A <see cref="string"/> containing hte name of the variable.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeVariableReferenceExpression VariableReference(string variableName) => new CodeVariableReferenceExpression(variableName);

		/// <summary>
		/// Creates a code expression for an indexed variable and indexer, for example, myArray[0].
		/// </summary>
		/// <param name="indexedVariable">A <see cref="string"/> containing the name of the variable to index.</param>
		/// <param name="index">A <see cref="CodeExpression"/> containing the code expression that generates the indexer.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeIndexerExpression VariableIndexer(string indexedVariable, CodeExpression index) => new CodeIndexerExpression(VariableReference(indexedVariable), index);

		/// <summary>
		/// This is an Int32 zero, and IsGreaterThanZero compares against it. The property tested
		/// there should therefore be a type that compares directly with an int literal.
		/// </summary>
		internal static CodePrimitiveExpression ZeroLiteral() => new CodePrimitiveExpression(0);

	}
}
