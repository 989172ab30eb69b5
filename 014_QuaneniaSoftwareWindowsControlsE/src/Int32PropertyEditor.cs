namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {

	/// <summary>
	/// Represents an editor for modifying a non-nullable <see cref="int"/> type property.
	/// </summary>
	public class Int32PropertyEditor : NullableInt32PropertyEditor {
	}
}
