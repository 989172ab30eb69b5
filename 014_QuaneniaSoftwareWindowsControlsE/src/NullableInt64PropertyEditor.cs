using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> that edits a nullable <see cref="Int64"/>.
    /// </summary>
    public class NullableInt64PropertyEditor : Primitives.Int64EditBoxPropertyEditorBase<Int64EditBox, Nullable<Int64>> {

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableInt64PropertyEditor"/> class.
		/// </summary>
		public NullableInt64PropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableInt64PropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected NullableInt64PropertyEditor(Type propertyType) : base(propertyType) {
		}

		/// <summary>
		/// Creates and returns a template for rendering the value.
		/// </summary>
		protected override DataTemplate CreateDataTemplate() {
			// Every Int64 editor draws its template from the one shared dictionary. The result is
			// null when the key is absent or maps to something other than a DataTemplate.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.Int64ValueTemplateKey] as DataTemplate;
		}
    }
}
