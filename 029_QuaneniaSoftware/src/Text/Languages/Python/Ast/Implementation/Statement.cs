namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;


/// <summary>
/// Represents any statement in the language.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("LanguageDesigner", "14.2.610.0")]
public class Statement: QuaneniaSoftware.Text.Parsing.Implementation.AstNodeBase
{
	/// <summary>
	/// Gets a unique identifier for this node type which is unique relative to its siblings.
	/// </summary>
	/// <value>A unique identifier for this node type.</value>
	public override int Id
	{
		get
		{ return  14050; }
	}
}
