using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Provides helper logic for accessing the <see cref="System.Windows.Clipboard"/>.
    /// </summary>
    internal abstract class ClipboardHelper
    {
        private static ClipboardDataObject pasteFallbackValue;
        /// <summary>
        /// This caches the permission result. Null means it has not been checked yet.
        /// </summary>
        private static bool? _canSetClipboard; // = null

        /// <summary>
        /// Gets a value indicating whether the clipboard can be set.
        /// </summary>
        /// <returns>The demand that the clipboard can be set.</returns>
        internal static bool CheckClipboardPermission()
        {
            // The demand runs only on the first call. Later calls reuse the cached outcome for the
            // rest of the process.
            if (_canSetClipboard == null)
            {
                try
                {
                    UIPermission uiPermission = new UIPermission(UIPermissionClipboard.AllClipboard);
                    uiPermission.Demand();
                }
                catch (System.Security.SecurityException)
                {
                    // A denied demand is cached as false, so later calls take the in-process
                    // fallback without asking again.
                    _canSetClipboard = false;
                    return _canSetClipboard.Value;
                }
                _canSetClipboard = true;
            }
            return _canSetClipboard.Value;
        }

        /// <summary>
        /// Creates a new, empty data object.
        /// </summary>
        /// <returns>A new instance of <see cref="ClipboardDataObject"/> that holds no data.</returns>
        internal static ClipboardDataObject CreateDataObject()
        {
            if (CheckClipboardPermission())
            {
                return new DataObjectWrapper();
            }
            else
            {
                // Without permission, data goes to an in-process ValueStore instead of the system
                // clipboard.
                return new ValueStore();
            }
        }

        /// <summary>
        /// Gets the contents of the clipboard.
        /// </summary>
        /// <returns>A new instance of <see cref="ClipboardDataObject"/> that represents the clipboard contents.</returns>
        internal static ClipboardDataObject GetCurrentDataObject()
        {
            if (CheckClipboardPermission())
            {
                return new DataObjectWrapper(Clipboard.GetDataObject());
            }
            else
            {
                // This returns the last object given to TrySetClipboard while permission was
                // denied. It is null if nothing was stored.
                return pasteFallbackValue;
            }
        }

        /// <summary>
        /// Sets the contents of the clipboard.
        /// </summary>
        /// <param name="dataObject">A <see cref="ClipboardDataObject"/> that represents the value to set.</param>
        internal static bool TrySetClipboard(ClipboardDataObject dataObject)
        {
            if (dataObject != null)
            {
                if (CheckClipboardPermission())
                {
                    var publicDataObject = dataObject.GetDataObject();
                    // If the wrapper yields no data object, the method falls through to return
                    // false.
                    if (publicDataObject != null)
                    {
                        try
                        {
                            // Passing true asks the clipboard to keep the data after the
                            // application exits. An ExternalException means the clipboard could
                            // not be written, and false is reported.
                            Clipboard.SetDataObject(publicDataObject, true);
                        }
                        catch (System.Runtime.InteropServices.ExternalException)
                        {
                            return false;
                        }

                        return true;
                    }
                }
                else
                {
                    // Without permission, paste is served from this static field, so the copy
                    // succeeds but is visible only inside this process.
                    pasteFallbackValue = dataObject;
                    return true;
                }
            }
            return false;
        }
    }
}
