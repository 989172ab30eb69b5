namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {

	/// <summary>
	/// Represents an editor for modifying a non-nullable <see cref="System.DateTime"/> type property.
	/// </summary>
	public class DateTimePropertyEditor : NullableDateTimePropertyEditor {
	}
}
