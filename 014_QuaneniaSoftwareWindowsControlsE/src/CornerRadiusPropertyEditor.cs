namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying a <see cref="System.Windows.CornerRadius"/> type property.
	/// </summary>
	public class CornerRadiusPropertyEditor : NullableCornerRadiusPropertyEditor {
	}
}
