// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies the standard buttons of a user prompt.
	/// </summary>
	public enum UserPromptStandardButtons {
		Ok,
	}
}
