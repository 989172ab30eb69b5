using System;
using System.CodeDom;

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Represents an abstract class containing factories for constructing new code statements.
	/// </summary>
	internal abstract class StatementFactory
	{
		/// <summary>
		/// The snippet's Value must be set before generation. The generator writes that text
		/// verbatim with no syntax checking, so it has to be valid in the target language.
		/// </summary>
		internal static CodeSnippetStatement SnippetStatement() => new CodeSnippetStatement();

		/// <summary>
		/// Creates a new code statement containing a single code comment.
		/// </summary>
		/// <param name="comment">The comment string.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeCommentStatement CommentStatement(string comment) => new CodeCommentStatement(comment);

		/// <summary>
		/// Creates a new code statement containing a single expression.
		/// </summary>
		/// <param name="expression">The <see cref="CodeExpression"/> in the expression statement.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeExpressionStatement ExpressionStatement(CodeExpression expression) => new CodeExpressionStatement(expression);

		/// <summary>
		/// Emits a counting loop with an exclusive upper bound that steps by one using an explicit
		/// assignment, because CodeDom has no increment operator. For example, name "i", start 0
		/// and a bound of list.Count give: for (int i = 0; i &lt; list.Count; i = i + 1). The bound
		/// expression is re-evaluated on every pass of the generated loop. If the start is at or
		/// above the bound, the body never runs. The counter is typed as int through the builder,
		/// so under short type names this records the System namespace.
		/// </summary>
		internal static CodeIterationStatement ForLoop(TypeReferenceBuilder typeReferenceBuilder, string integerName, int fromIndex, CodeExpression upToExclusiveExpression, CodeStatement[] statements) => new CodeIterationStatement(VariableDeclaration(typeReferenceBuilder.GetTypeReference(typeof(int)), integerName, ExpressionFactory.Literal(fromIndex)), ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference(integerName), CodeBinaryOperatorType.LessThan, upToExclusiveExpression), Increment(integerName), statements);

		/// <summary>
		/// Creates a new code statement containing a single method invocation code expression.
		/// </summary>
		/// <param name="forExpression">The <see cref="CodeExpression"/> that represents the expression to create the method call for.</param>
		/// <param name="method">A <see cref="string"/> containing the method name to invoke.</param>
		/// <param name="parameters">A <see cref="CodeExpression"/> array containing the parameters that represent the parameters (if any) to the expression.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeExpressionStatement MethodCallStatement(CodeExpression forExpression, string method, params CodeExpression[] parameters) => ExpressionStatement(ExpressionFactory.InvokeMethod(forExpression, method, parameters));

		/// <summary>
		/// Creates a new code statement containing a single method invocation code expression.
		/// </summary>
		/// <param name="forExpression">The <see cref="CodeExpression"/> that represents the expression to create the method call for.</param>
		/// <param name="method">A <see cref="string"/> containing the method name to invoke.</param>
		/// <param name="typeParameters">A <see cref="CodeTypeReference"/> array containing the generics type parameters for the method, or <see langword="null"/> if not applicable.</param>
		/// <param name="parameters">A <see cref="CodeExpression"/> array containing the parameters that represent the parameters (if any) to the expression.</param>
		/// <returns>A new <see cref="CodeExpression"/> instance.</returns>
		internal static CodeExpressionStatement MethodCallStatementWithTypeArgs(CodeExpression forExpression, string method, CodeTypeReference[] typeParameters, params CodeExpression[] parameters) => ExpressionStatement(ExpressionFactory.InvokeMethodWithTypeArgs(forExpression, method, typeParameters, parameters));

		/// <summary>
		/// Creates a code statement containing a method return statement returning an expression.
		/// </summary>
		/// <param name="value">The <see cref="CodeExpression"/> to return.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeMethodReturnStatement ReturnStatement(CodeExpression value) => new CodeMethodReturnStatement(value);

		/// <summary>
		/// Creates a code statement containing a method return statement returning a field of the current instance.
		/// </summary>
		/// <param name="valueName">A <see cref="string"/> containing the name of the field to return.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeMethodReturnStatement ReturnVariable(string valueName) => ReturnStatement(ExpressionFactory.ThisField(valueName));

		/// <summary>
		/// Creates a code statement containing a method return statement returning <see langword="null"/>.
		/// </summary>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeMethodReturnStatement ReturnNull() => ReturnStatement(ExpressionFactory.NullLiteral());

		/// <summary>
		/// Creates a code statement for throwing an exception.
		/// </summary>
		/// <param name="typeReference">A <see cref="CodeTypeReference"/> containing type of exception to throw.</param>
		/// <param name="parameters">A <see cref="CodeExpression"/> array containing the parameters that represent the parameters (if any) to the expression.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeThrowExceptionStatement ThrowNew(CodeTypeReference typeReference, params CodeExpression[] parameters) => new CodeThrowExceptionStatement(new CodeObjectCreateExpression(typeReference, parameters));

		/// <summary>
		/// Creates a code statement for throwing a <see cref="ArgumentNullException"/> if a specified variable or method argument is <see langword="null"/>.
		/// </summary>
		/// <param name="typeReferenceBuilder">The <see cref="TypeReferenceBuilder"/> to use for code generation type resolution.</param>
		/// <param name="parameterName">A <see cref="string"/> containing the argument name.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeConditionStatement ArgumentNullCheck(TypeReferenceBuilder typeReferenceBuilder, string parameterName) => new CodeConditionStatement(
			ExpressionFactory.IsNull(ExpressionFactory.VariableReference(parameterName)),
			ThrowNew(typeReferenceBuilder.GetTypeReference(typeof(ArgumentNullException)), ExpressionFactory.Literal(parameterName))
		);

		/// <summary>
		/// Creates a method local variable declaration statement.
		/// </summary>
		/// <param name="typeReference">The <see cref="CodeTypeReference"/> of the new variable.</param>
		/// <param name="name">A <see cref="string"/> containing the name of the variable.</param>
		/// <param name="value">The <see cref="CodeExpression"/> to initialize the field with.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeVariableDeclarationStatement VariableDeclaration(CodeTypeReference typeReference, string name, CodeExpression value) => new CodeVariableDeclarationStatement(typeReference, name, value);

		/// <summary>
		/// Creates a method local variable declaration statement.
		/// </summary>
		/// <param name="typeReference">The <see cref="CodeTypeReference"/> of the new variable.</param>
		/// <param name="name">A <see cref="string"/> containing the name of the variable.</param>
		/// <param name="parameters">A <see cref="CodeExpression"/> array containing the parameters that represent the parameters (if any) to the expression.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeVariableDeclarationStatement ObjectVariableDeclaration(CodeTypeReference typeReference, string name, params CodeExpression[] parameters) => new CodeVariableDeclarationStatement(typeReference, name, new CodeObjectCreateExpression(typeReference, parameters));

		/// <summary>
		/// Creates a code statement that increments an integer.
		/// </summary>
		/// <param name="integerName">A <see cref="string"/> containing the name of the integer to increment.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeAssignStatement Increment(string integerName) => AssignInt(integerName, 1);

		/// <summary>
		/// Creates a code statement that increments an integer.
		/// </summary>
		/// <param name="integerName">A <see cref="string"/> containing the name of the integer to increment.</param>
		/// <param name="incrementBy">The value to increment the integer by.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeAssignStatement AssignInt(string integerName, int incrementBy) => IncrementBy(integerName, ExpressionFactory.Literal(incrementBy));

		/// <summary>
		/// Creates a code statement that increments a variable by the value of an expression.
		/// </summary>
		/// <param name="integerName">A <see cref="string"/> containing the name of the variable to increment.</param>
		/// <param name="incrementBy">The <see cref="CodeExpression"/> to increment the variable by.</param>
		/// <returns>A new <see cref="CodeStatement"/> instance.</returns>
		internal static CodeAssignStatement IncrementBy(string integerName, CodeExpression incrementBy) => new CodeAssignStatement(ExpressionFactory.VariableReference(integerName), ExpressionFactory.BinaryOperator(ExpressionFactory.VariableReference(integerName), CodeBinaryOperatorType.Add, incrementBy));
	}
}
