namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

using System.Collections.Generic;
using QuaneniaSoftware.Text.Parsing.Implementation;

/// <summary>
/// The slice expression.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("LanguageDesigner", "14.2.610.0")]
public class SliceExpression: Expression
{
	
	private System.Collections.Generic.IList<SliceItem> items;
	
	private Expression targetExpression;
	
	/// <summary>
	/// Gets a unique identifier for this node type which is unique relative to its siblings.
	/// </summary>
	/// <value>A unique identifier for this node type.</value>
	public override int Id
	{
		get
		{ return  14047; }
	}
	
	/// <summary>
	/// Gets the collection of items for this slice item expression.
	/// </summary>
	public System.Collections.Generic.IList<SliceItem> Items
	{ 
		get
		{
			if (this.items == null)
				this.items = new List<SliceItem>();
			return  this.items; 
		}
	}
	
	/// <summary>
	/// Gets whether this element has items.
	/// </summary>
	public bool HasItems
	{ 
		get
		{
			if ((this.items != null) && (this.items.Count > 0))
				return  true;
			return  false; 
		}
	}
	
	/// <summary>
	/// Gets or sets the target <see cref="Expression"/> for this slice expression.
	/// </summary>
	public Expression TargetExpression
	{ 
		get
		{ return  this.targetExpression; }
		
		set
		{ this.targetExpression = value; }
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
		
		if (this.targetExpression != null) yield return this.targetExpression;
		
		if (this.items != null)
			foreach (var child in this.items)
				if (child != null)
					yield return child;
	}
}
