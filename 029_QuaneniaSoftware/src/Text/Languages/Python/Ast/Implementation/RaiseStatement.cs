namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

using System.Collections.Generic;
using QuaneniaSoftware.Text.Parsing.Implementation;

/// <summary>
/// The raise statement.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("LanguageDesigner", "14.2.610.0")]
public class RaiseStatement: Statement
{
	
	private Expression exceptionTypeExpression;
	
	private Expression tracebackExpression;
	
	private Expression valueExpression;
	
	/// <summary>
	/// Gets a unique identifier for this node type which is unique relative to its siblings.
	/// </summary>
	/// <value>A unique identifier for this node type.</value>
	public override int Id
	{
		get
		{ return  14043; }
	}
	
	/// <summary>
	/// Gets or sets the exception type expression to raise for this raise statement.
	/// </summary>
	/// <value>An <see cref="Expression"/>.</value>
	public Expression ExceptionTypeExpression
	{ 
		get
		{ return  this.exceptionTypeExpression; }
		
		set
		{ this.exceptionTypeExpression = value; }
	}
	
	/// <summary>
	/// Gets or sets the traceback expression to use for this raise statement.
	/// </summary>
	/// <value>An <see cref="Expression"/>.</value>
	public Expression TracebackExpression
	{ 
		get
		{ return  this.tracebackExpression; }
		
		set
		{ this.tracebackExpression = value; }
	}
	
	/// <summary>
	/// Gets or sets the value expression to include with this raise statement.
	/// </summary>
	/// <value>An <see cref="Expression"/>.</value>
	public Expression ValueExpression
	{ 
		get
		{ return  this.valueExpression; }
		
		set
		{ this.valueExpression = value; }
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
		
		if (this.valueExpression != null) yield return this.valueExpression;
		
		if (this.exceptionTypeExpression != null) yield return this.exceptionTypeExpression;
		
		if (this.tracebackExpression != null) yield return this.tracebackExpression;
	}
}
