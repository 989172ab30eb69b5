/*
 * Extension helpers that relate a control to the focused control by walking Parent chains upward.
 */
using WF = System.Windows.Forms;

namespace QuaneniaSoftware.Internal
{
	internal static class ControlExtensions
	{
		// Methods
		public static WF.Control GetActiveDescendant(this WF.Control control)
		{
			if (control == null)
			{
				return null;
			}
			WF.Control focusedControl = FocusHelper.GetFocusedControl();
			// Returns the focused control when it is this control or lies somewhere below it;
			// otherwise null.
			if ((control == focusedControl) || control.IsDescendantOf(focusedControl))
			{
				return focusedControl;
			}
			return null;
		}
	
		public static bool IsDescendantOf(this WF.Control control, WF.Control childControl)
		{
			if ((control == null) || (childControl == null))
			{
				return false;
			}
			// The walk starts at the parent, so a control is never counted as its own ancestor.
			WF.Control parent = childControl.Parent;
			while (parent != null)
			{
				if (parent == control)
				{
					return true;
				}
				parent = parent.Parent;
			}
			return false;
		}
    }
}
