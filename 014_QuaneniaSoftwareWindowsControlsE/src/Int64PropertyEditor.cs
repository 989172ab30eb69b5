namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {

	/// <summary>
	/// Represents an editor for modifying a non-nullable <see cref="long"/> type property.
	/// </summary>
	public class Int64PropertyEditor : NullableInt64PropertyEditor {
	}
}
