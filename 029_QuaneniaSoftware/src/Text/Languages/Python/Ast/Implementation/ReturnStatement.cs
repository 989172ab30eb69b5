namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

using System.Collections.Generic;
using QuaneniaSoftware.Text.Parsing.Implementation;

/// <summary>
/// The return statement.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("LanguageDesigner", "14.2.610.0")]
public class ReturnStatement: Statement
{
	
	private Expression expression;
	
	/// <summary>
	/// Gets a unique identifier for this node type which is unique relative to its siblings.
	/// </summary>
	/// <value>A unique identifier for this node type.</value>
	public override int Id
	{
		get
		{ return  14044; }
	}
	
	/// <summary>
	/// Gets or sets the <see cref="Expression"/> for this return statement.
	/// </summary>
	public Expression Expression
	{ 
		get
		{ return  this.expression; }
		
		set
		{ this.expression = value; }
	}
	
	/// <summary>
	/// Gets an enumerator over this node's children.
	/// </summary>
	protected override System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> GetChildrenEnumerator()
	{
		var baseChildren = base.GetChildrenEnumerator();
		if (baseChildren != null)
			while (baseChildren.MoveNext())
				yield return baseChildren.Current;
		
		if (this.expression != null) yield return this.expression;
	}
}
