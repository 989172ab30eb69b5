// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies the severity of an info bar message.
	/// </summary>
	public enum InfoBarSeverity {
		Default,
	}
}
