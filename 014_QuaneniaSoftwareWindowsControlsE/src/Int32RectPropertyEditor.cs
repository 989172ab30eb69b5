namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying a non-nullable <see cref="System.Windows.Int32Rect"/> type property.
	/// </summary>
	public class Int32RectPropertyEditor : NullableInt32RectPropertyEditor {
	}
}
