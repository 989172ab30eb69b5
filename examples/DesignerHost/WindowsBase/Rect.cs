// Stand-in for WPF's WindowsBase, which does not run on Linux: only the Rect type the designer plug-ins name, so their types load; no WPF code runs here.
namespace System.Windows {

	/// <summary>A rectangle; named by the host API's placement adapter, whose Rect members the host and tests never call.</summary>
	public struct Rect {
		public static Rect Empty => default;
	}
}
