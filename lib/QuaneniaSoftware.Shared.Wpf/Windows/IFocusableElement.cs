// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows {

	/// <summary>
	/// An element that can take the focus as it is entered from the left or from the right.
	/// </summary>
	public interface IFocusableElement {
		bool FocusFromLeft();
		bool FocusFromRight();
	}
}
