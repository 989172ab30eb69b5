namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

using System.Collections.Generic;
using QuaneniaSoftware.Text.Parsing.Implementation;

/// <summary>
/// An item for a slice expression.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("LanguageDesigner", "14.2.610.0")]
public class SliceItem: QuaneniaSoftware.Text.Parsing.Implementation.AstNodeBase
{
	
	private bool hasFirstColon;
	
	private bool hasSecondColon;
	
	private Expression lowerBoundExpression;
	
	private Expression strideExpression;
	
	private Expression upperBoundExpression;
	
	/// <summary>
	/// Gets a unique identifier for this node type which is unique relative to its siblings.
	/// </summary>
	/// <value>A unique identifier for this node type.</value>
	public override int Id
	{
		get
		{ return  14048; }
	}
	
	/// <summary>
	/// Gets or sets whether this item has the first colon.
	/// </summary>
	public bool HasFirstColon
	{ 
		get
		{ return  this.hasFirstColon; }
		
		set
		{ this.hasFirstColon = value; }
	}
	
	/// <summary>
	/// Gets or sets whether this item has the second colon.
	/// </summary>
	public bool HasSecondColon
	{ 
		get
		{ return  this.hasSecondColon; }
		
		set
		{ this.hasSecondColon = value; }
	}
	
	/// <summary>
	/// Gets or sets the lower bound expression for this item.
	/// </summary>
	public Expression LowerBoundExpression
	{ 
		get
		{ return  this.lowerBoundExpression; }
		
		set
		{ this.lowerBoundExpression = value; }
	}
	
	/// <summary>
	/// Gets or sets the stride expression for this item.
	/// </summary>
	public Expression StrideExpression
	{ 
		get
		{ return  this.strideExpression; }
		
		set
		{ this.strideExpression = value; }
	}
	
	/// <summary>
	/// Gets or sets the upper bound expression for this item.
	/// </summary>
	public Expression UpperBoundExpression
	{ 
		get
		{ return  this.upperBoundExpression; }
		
		set
		{ this.upperBoundExpression = value; }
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
		
		if (this.lowerBoundExpression != null) yield return this.lowerBoundExpression;
		
		if (this.upperBoundExpression != null) yield return this.upperBoundExpression;
		
		if (this.strideExpression != null) yield return this.strideExpression;
	}
}
