namespace Microsoft.CodeAnalysis {

	/// <summary>
	/// Indicates the code has been copied from a shared source file so that it can be embedded into an assembly.
	/// </summary>
	internal sealed class EmbeddedAttribute : System.Attribute {
	}
}
