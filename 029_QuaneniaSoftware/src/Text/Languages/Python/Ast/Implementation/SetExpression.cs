namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

using System.Collections.Generic;
using QuaneniaSoftware.Text.Parsing.Implementation;

/// <summary>
/// The set expression.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("LanguageDesigner", "14.2.610.0")]
public class SetExpression: Expression
{
	
	private System.Collections.Generic.IList<Expression> items;
	
	/// <summary>
	/// Gets a unique identifier for this node type which is unique relative to its siblings.
	/// </summary>
	/// <value>A unique identifier for this node type.</value>
	public override int Id
	{
		get
		{ return  14045; }
	}
	
	/// <summary>
	/// Gets the collection of items for this set item expression.
	/// </summary>
	public System.Collections.Generic.IList<Expression> Items
	{ 
		get
		{
			if (this.items == null)
				this.items = new List<Expression>();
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
	/// Gets an enumerator over this node's children.
	/// </summary>
	protected override System.Collections.Generic.IEnumerator<QuaneniaSoftware.Text.Parsing.IAstNode> GetChildrenEnumerator()
	{
		var baseChildren = base.GetChildrenEnumerator();
		if (baseChildren != null)
			while (baseChildren.MoveNext())
				yield return baseChildren.Current;
		
		if (this.items != null)
			foreach (var child in this.items)
				if (child != null)
					yield return child;
	}
}
