namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System;
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;

	/// <summary>Represents a verified grammar unit.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "21.1.2.0")]
	public class FunctionDeclaration : DeclarationBase
	{

		private bool isAsync;
		private IList<Parameter> parameters;
		private Expression returnType;

		/// <summary>The <see cref="ClassDeclaration"/> this method was defined in.</summary>
		public ClassDeclaration DeclaringClass
		{
			get
			{
				var block = this.Parent as BlockStatement;
				if (block != null && block.Parent != null && block.Parent.Id == (int)PythonAstNodeId.ClassDeclaration)
					return block.Parent as ClassDeclaration;
				return null;
			}
		}

		/// <summary>Specifies whether this method is a class method.</summary>
		public bool IsClassMethod
		{
			get
			{
				if (this.HasDecorators)
				{
					foreach (var d in this.Decorators)
					{
						var name = d?.Expression as SimpleName;
						if (name == null || name.Text != "classmethod")
							continue;

						return true;
					}
				}

				return false;
			}
		}

		/// <summary>Specifies whether this method is defined in a class.</summary>
		public bool IsMethod
		{
			get
			{
				return this.DeclaringClass != null;
			}
		}

		/// <summary>Specifies whether this method is a static method.</summary>
		public bool IsStaticMethod
		{
			get
			{
				if (this.HasDecorators)
				{
					foreach (var d in this.Decorators)
					{
						var name = d?.Expression as SimpleName;
						if (name == null || name.Text != "staticmethod")
							continue;

						return true;
					}
				}

				return false;
			}
		}

		/// <summary>Gets the unique <see cref="Int32"/> identifier for the node type.</summary>
		/// <value>The unique <see cref="Int32"/> incremental ID for this Ast node type.</value>
		/// <remarks>Do not use this property for type checking.  Use the specific name or C#as operator instead.</remarks>
		public override int Id
		{
			get
			{
				return (int)PythonAstNodeId.FunctionDeclaration;
			}
		}

		/// <summary>Specifies whether this method is an asynchronous method.</summary>
		public bool IsAsync
		{
			get
			{
				return this.isAsync;
			}
			set
			{
				this.isAsync = value;
			}
		}

		public IList<Parameter> Parameters
		{
			get
			{
				if (this.parameters == null)
					this.parameters = new List<Parameter>();

				return this.parameters;
			}
		}

		public bool HasParameters
		{
			get
			{
				if (this.parameters != null && this.parameters.Count > 0)
					return true;

				return false;
			}
		}

		public Expression ReturnAnnotationExpression
		{
			get
			{
				return this.returnType;
			}
			set
			{
				this.returnType = value;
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

			if (this.parameters != null)
			{
				foreach(var item in this.parameters)
				{
					if (item != null)
						yield return item;
				}
			}

			if (this.returnType != null)
				yield return this.returnType;
		}
	}
}
