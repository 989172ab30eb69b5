// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies the standard status image of a user prompt.
	/// </summary>
	public enum UserPromptStandardImage {
		None,
	}
}
