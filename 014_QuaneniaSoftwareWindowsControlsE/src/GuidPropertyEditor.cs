namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {

	/// <summary>
	/// Represents an editor for modifying a non-nullable <see cref="System.Guid"/> type property.
	/// </summary>
	public class GuidPropertyEditor : NullableGuidPropertyEditor {
	}
}
