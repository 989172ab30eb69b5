namespace QuaneniaSoftware.Internal
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// Provides access to the Windows Forms control that has the keyboard focus.
	/// </summary>
	internal abstract class FocusHelper {

		/// <summary>
		/// GetFocus sees only windows of the calling thread's message queue. It returns zero when
		/// none has focus.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
		private static extern IntPtr GetFocus();

		/// <summary>
		/// Gets the Windows Forms control that has the keyboard focus.
		/// </summary>
		/// <returns>The focused control, or <c>null</c> if there is none.</returns>
		public static Control GetFocusedControl() {
			IntPtr handle = GetFocus();
			if (handle != IntPtr.Zero)
				return Control.FromHandle(handle);
			return null;
		}
	}
}
