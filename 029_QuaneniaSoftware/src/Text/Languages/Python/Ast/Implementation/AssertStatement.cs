namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System;
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;

	/// <summary>Represents a verified grammar unit.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class AssertStatement : Statement
	{

		private Expression condition;
		private Expression message;

		/// <summary>Gets the unique <see cref="Int32"/> identifier for the node type.</summary>
		/// <value>The unique <see cref="Int32"/> incremental ID for this Ast node type.</value>
		/// <remarks>Do not use this property for type checking.  Use the specific name or C#as operator instead.</remarks>
		public override int Id
		{
			get
			{
				return (int)PythonAstNodeId.AssertStatement;
			}
		}

		public Expression ConditionExpression
		{
			get
			{
				return this.condition;
			}
			set
			{
				this.condition = value;
			}
		}

		/// <summary>An optional message expression to evaluate if the assertion fails.</summary>
		public Expression MessageExpression
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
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

			if (this.condition != null)
				yield return this.condition;
			if (this.message != null)
				yield return this.message;
		}
	}
}
