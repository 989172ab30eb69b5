using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Shell.Design {
	/// <summary>
	/// Provides type identifiers for the shell control types.
	/// </summary>
	public static class TypeIdentifiers {
		/// <summary>
		/// Defines a type identifier for the <c>QuaneniaSoftware.Windows.Controls.Shell.ShellListView</c> type.
		/// </summary>
        public static readonly TypeIdentifier ShellListView = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Shell.ShellListView");

		/// <summary>
		/// Defines a type identifier for the <c>QuaneniaSoftware.Windows.Controls.Shell.ShellTreeListBox</c> type.
		/// </summary>
        public static readonly TypeIdentifier ShellTreeListBox = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Shell.ShellTreeListBox");

        /// <summary>
        /// Defines a type identifier for the <c>QuaneniaSoftware.Windows.Controls.Shell.Primitives.ShellEditableContentControl</c> type.
        /// </summary>
        public static readonly TypeIdentifier ShellEditableContentControl = new TypeIdentifier("QuaneniaSoftware.Windows.Controls.Shell.Primitives.ShellEditableContentControl");
	}
}
