/*
 * Builds Python syntax trees by hand for tests. Small factories wrap strings in SimpleName and
 * expressions in Argument or Block. Module and Append give every node start and end offsets from
 * one depth-first counter: a node takes the next value on entry, its children follow, and it takes
 * another on exit, so each node's range encloses its children's.
 */
using System.Collections.Generic;
using QuaneniaSoftware.Text.Languages.Python.Ast;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Parsing;

namespace Python.Tests
{
	/// <summary>Builds hand-made ASTs, as the missing parser would.</summary>
	internal static class Ast
	{
		public static SimpleName Name(string text) { return new SimpleName { Text = text }; }

		public static Argument Arg(Expression expression) { return new Argument { Expression = expression }; }

		public static AssignmentStatement Assign(Expression left, Expression right) { return new AssignmentStatement { LeftExpression = left, RightExpression = right }; }

		public static ExpressionStatement Stmt(Expression expression) { return new ExpressionStatement { Expression = expression }; }

		public static LiteralExpression Literal(LiteralExpressionKind kind, string value = null) { return new LiteralExpression { Kind = kind, StringValue = value }; }

		public static AttributeReferenceExpression Member(Expression target, string name) { return new AttributeReferenceExpression { TargetExpression = target, Name = Name(name) }; }

		/// <summary>
		/// Each expression is wrapped in an Argument and added in the order given.
		/// </summary>
		public static InvocationExpression Call(Expression target, params Expression[] arguments)
		{
			InvocationExpression call = new InvocationExpression { TargetExpression = target };
			foreach (Expression argument in arguments)
				call.Arguments.Add(Arg(argument));
			return call;
		}

		public static BlockStatement Block(params Statement[] statements)
		{
			BlockStatement block = new BlockStatement();
			foreach (Statement statement in statements)
				block.ChildStatements.Add(statement);
			return block;
		}

		public static Parameter Param(string name, ParameterKind kind = ParameterKind.Normal, Expression initializer = null)
		{
			return new Parameter { Name = Name(name), Kind = kind, InitializerExpression = initializer };
		}

		/// <summary>
		/// The body statements become one Block, and the parameters keep their array order.
		/// </summary>
		public static FunctionDeclaration Def(string name, Parameter[] parameters, params Statement[] body)
		{
			FunctionDeclaration function = new FunctionDeclaration { Name = Name(name), Body = Block(body) };
			foreach (Parameter parameter in parameters)
				function.Parameters.Add(parameter);
			return function;
		}

		public static ClassDeclaration Class(string name, Expression[] bases, params Statement[] body)
		{
			ClassDeclaration declaration = new ClassDeclaration { Name = Name(name), Body = Block(body) };
			foreach (Expression baseExpression in bases)
				declaration.Inheritance.Add(baseExpression);
			return declaration;
		}

		/// <summary>A module of the statements, with offsets in statement order and parents set, as a parse leaves them.</summary>
		public static CompilationUnit Module(params Statement[] statements)
		{
			CompilationUnit unit = new CompilationUnit();
			foreach (Statement statement in statements)
				unit.Statements.Add(statement);
			// Numbering starts at 0. A module with one childless statement gets 0 for the unit
			// start, 1 and 2 for the statement, and 3 for the unit end.
			int offset = 0;
			Number(unit, ref offset);
			return unit;
		}

		/// <summary>Adds a statement after the others, numbered and linked the same way.</summary>
		public static void Append(CompilationUnit unit, Statement statement)
		{
			unit.Statements.Add(statement);
			statement.Parent = unit;
			// The unit must have been numbered before, because EndOffset.Value has nothing to
			// return otherwise. Numbering resumes at the old end: after a unit ending at 3, a
			// childless statement gets 3 and 4 and the unit end moves to 5.
			int offset = unit.EndOffset.Value;
			Number(statement, ref offset);
			unit.EndOffset = offset;
		}

		/// <summary>
		/// The start is set in preorder and the end in postorder, two counter values per node, so a
		/// node with n descendants ends 2n + 1 after it starts.
		/// </summary>
		private static void Number(IAstNode node, ref int offset)
		{
			node.StartOffset = offset++;
			foreach (IAstNode child in node.Children)
				Number(child, ref offset);
			node.EndOffset = offset++;
		}
	}
}
