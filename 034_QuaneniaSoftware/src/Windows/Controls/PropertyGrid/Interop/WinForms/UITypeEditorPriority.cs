namespace QuaneniaSoftware.Windows.Controls.PropertyGrid.Interop.WinForms;

/// <summary>
/// Indicates the priority of the UI type editor within the original Windows Forms UITypeEditor hierarchy.
/// </summary>
public enum UITypeEditorPriority
{
	/// <summary>
	/// Indicates the highest priority which will be used regardless of any other editors.
	/// </summary>
	Highest,

	/// <summary>
	/// The name the template selector uses for <see cref="Highest"/>: the type editor is tried before any property editor.
	/// </summary>
	BeforePropertyEditor = Highest,

	/// <summary>
	/// Indicates that the type editor is used before any property editor collection editors.
	/// </summary>
	BeforePropertyEditorCollections,

	/// <summary>
	/// Indicates the lowest priority which will be used prior to the default property editors.
	/// </summary>
	Lowest
}
