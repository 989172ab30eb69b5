// Stand-in for the syntax editor's .NET language add-on, which this repository lacks: the C# and VB languages callers create; no lexing or parsing.
using QuaneniaSoftware.Text.Implementation;

namespace QuaneniaSoftware.Text.Languages.CSharp.Implementation {

	/// <summary>The C# language.</summary>
	public class CSharpSyntaxLanguage : SyntaxLanguage {
		public CSharpSyntaxLanguage() : base("C#") {}
	}
}

namespace QuaneniaSoftware.Text.Languages.VB.Implementation {

	/// <summary>The Visual Basic language.</summary>
	public class VBSyntaxLanguage : SyntaxLanguage {
		public VBSyntaxLanguage() : base("VB") {}
	}
}
