namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System;
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;

	/// <summary>Represents a verified grammar unit.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class Argument : AstNodeBase
	{

		private Expression expression;
		private ArgumentKind kind;
		private SimpleName name;

		/// <summary>Gets the unique <see cref="Int32"/> identifier for the node type.</summary>
		/// <value>The unique <see cref="Int32"/> incremental ID for this Ast node type.</value>
		/// <remarks>Do not use this property for type checking.  Use the specific name or C#as operator instead.</remarks>
		public override int Id
		{
			get
			{
				return (int)PythonAstNodeId.Argument;
			}
		}

		public Expression Expression
		{
			get
			{
				return this.expression;
			}
			set
			{
				this.expression = value;
			}
		}

		public ArgumentKind Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				this.kind = value;
			}
		}

		public SimpleName Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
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

			if (this.name != null)
				yield return this.name;
			if (this.expression != null)
				yield return this.expression;
		}
	}
}
