namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;

using QuaneniaSoftware.Text.Parsing.Implementation;

/// <summary>
/// Represents a simple name ast node that describes a string token.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("LanguageDesigner", "14.2.610.0")]
public class SimpleName: Expression
{
	
	private string text;
	
	/// <summary>
	/// Gets a unique identifier for this node type which is unique relative to its siblings.
	/// </summary>
	/// <value>A unique identifier for this node type.</value>
	public override int Id
	{
		get
		{ return  14046; }
	}
	
	/// <summary>
	/// Gets or sets the text of this simple name.
	/// </summary>
	public string Text
	{ 
		get
		{ return  this.text; }
		
		set
		{ this.text = value; }
	}
	
	/// <summary>
	/// Returns a string containing the name of this <see cref="SimpleName"/>.
	/// </summary>
	/// <returns>A string containing the name of the <see cref="SimpleName"/>.</returns>
	public override string ToString() {
		return this.Text;
	}
	
	/// <summary>
	/// Gets the value of this ast node.
	/// </summary>
	public override string Value
	{ 
		get
		{ return this.Text; }
	}
}
