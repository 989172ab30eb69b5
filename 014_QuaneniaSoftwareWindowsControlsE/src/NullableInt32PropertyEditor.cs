using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying an <see cref="Int32"/> type property.
	/// </summary>
	public class NullableInt32PropertyEditor : PropertyEditors.Primitives.Int32EditBoxPropertyEditorBase<Int32EditBox, int?> {
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableInt32PropertyEditor"/> class.
		/// </summary>
		public NullableInt32PropertyEditor() : base() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableInt32PropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">The type of the property being edited.</param>
		protected NullableInt32PropertyEditor(Type propertyType) : base(propertyType) {
		}
		#endregion
		#region Protected Methods
		
		/// <summary>
		/// Creates the data template used for the type specific editbox.
		/// </summary>
		/// <returns>The data template.</returns>
		protected override DataTemplate CreateDataTemplate() {
			// Apart from its constructors, this class only supplies the template.
			// Int32PropertyEditor adds nothing, so int and nullable int properties share it. The
			// as cast yields null if the entry is not a DataTemplate.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.Int32ValueTemplateKey] as DataTemplate;
		}
		#endregion
	}
}
