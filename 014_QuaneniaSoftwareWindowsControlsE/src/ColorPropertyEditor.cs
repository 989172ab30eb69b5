namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {

	/// <summary>
	/// Represents an editor for modifying a non-nullable <see cref="System.Windows.Media.Color"/> type property.
	/// </summary>
	public class ColorPropertyEditor : PropertyEditors.NullableColorPropertyEditor {
	}
}
