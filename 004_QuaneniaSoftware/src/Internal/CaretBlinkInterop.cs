/*
 * Reads the system caret blink interval from User32 through one internal static wrapper.
 */
namespace QuaneniaSoftware.Internal {
    using System.Runtime.InteropServices;

    internal static class CaretBlinkInterop {
        [DllImport("User32.dll", EntryPoint = "GetCaretBlinkTime", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GetCaretBlinkTime();

        public static int ReadCaretBlinkTime() {
            // Passes the native result through unchanged, in milliseconds.
            return GetCaretBlinkTime();
        }
    }
}
