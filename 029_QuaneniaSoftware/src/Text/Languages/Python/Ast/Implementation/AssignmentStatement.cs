namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System;
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;

	/// <summary>Represents a verified grammar unit.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class AssignmentStatement : Statement
	{

		private Expression leftExpression;
		private OperatorKind @operator;
		private Expression rightExpression;

		/// <summary>Gets the unique <see cref="Int32"/> identifier for the node type.</summary>
		/// <value>The unique <see cref="Int32"/> incremental ID for this Ast node type.</value>
		/// <remarks>Do not use this property for type checking.  Use the specific name or C#as operator instead.</remarks>
		public override int Id
		{
			get
			{
				return (int)PythonAstNodeId.AssignmentStatement;
			}
		}

		public Expression LeftExpression
		{
			get
			{
				return this.leftExpression;
			}
			set
			{
				this.leftExpression = value;
			}
		}

		public OperatorKind Operator
		{
			get
			{
				return this.@operator;
			}
			set
			{
				this.@operator = value;
			}
		}

		public Expression RightExpression
		{
			get
			{
				return this.rightExpression;
			}
			set
			{
				this.rightExpression = value;
			}
		}

		/// <summary>Returns an <see cref="IEnumerator{T}"/> used to iterate over this element's children <see cref="IAstNode"/> instances.</summary>
		/// <returns>An <see cref="IEnumerator{T}"/> used to iterate over this element's children <see cref="IAstNode"/> instances.</returns>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator()
		{
			var baseChildren = base.GetChildrenEnumerator();
			if (baseChildren != null)
			{
				while (baseChildren.MoveNext())
					yield return baseChildren.Current;
			}

			if (this.leftExpression != null)
				yield return this.leftExpression;
			if (this.rightExpression != null)
				yield return this.rightExpression;
		}
	}
}
