using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying a <see cref="Double"/> type property.
	/// </summary>
	public class NullableDoublePropertyEditor : PropertyEditors.Primitives.DoubleEditBoxPropertyEditorBase<DoubleEditBox, double?> {
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableDoublePropertyEditor"/> class.
		/// </summary>
		public NullableDoublePropertyEditor() : base() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableDoublePropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">The type of the property being edited.</param>
		protected NullableDoublePropertyEditor(Type propertyType) : base(propertyType) {
		}
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Creates the data template used for the type specific editbox.
		/// </summary>
		/// <returns>The data template.</returns>
		protected override DataTemplate CreateDataTemplate() {
			// Apart from its constructors, this class only supplies the template.
			// DoublePropertyEditor adds nothing, so double and nullable double properties use the
			// same template.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.DoubleValueTemplateKey] as DataTemplate;
		}
		#endregion
	}
}
