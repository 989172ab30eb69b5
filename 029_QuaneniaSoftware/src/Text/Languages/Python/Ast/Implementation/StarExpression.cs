namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

using System.Collections.Generic;
using QuaneniaSoftware.Text.Parsing.Implementation;

/// <summary>
/// The star expression.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("LanguageDesigner", "21.1.2.0")]
public class StarExpression: Expression
{
	
	private Expression childExpression;
	
	private int level;
	
	/// <summary>
	/// Creates a new instance of the <see cref="StarExpression"/> class.
	/// </summary>
	public StarExpression() : 
			base()
	{
		this.Level = 1;
	}
	
	/// <summary>
	/// Gets a unique identifier for this node type which is unique relative to its siblings.
	/// </summary>
	/// <value>A unique identifier for this node type.</value>
	public override int Id
	{
		get
		{ return  14049; }
	}
	
	/// <summary>
	/// Gets or sets the child expression for this node.
	/// </summary>
	public Expression ChildExpression
	{ 
		get
		{ return  this.childExpression; }
		
		set
		{ this.childExpression = value; }
	}
	
	/// <summary>
	/// Gets or sets the level of the star expression; one star in front of the expression is a <c>1</c> level expression.
	/// </summary>
	public int Level
	{ 
		get
		{ return  this.level; }
		
		set
		{ this.level = value; }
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
		
		if (this.childExpression != null) yield return this.childExpression;
	}
}
