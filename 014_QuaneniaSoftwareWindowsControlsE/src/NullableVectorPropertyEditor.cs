using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> that edits a nullable <see cref="Vector"/>.
    /// </summary>
    public class NullableVectorPropertyEditor : Primitives.DoubleEditBoxPropertyEditorBase<VectorEditBox, Nullable<Vector>> {

		/// <summary>
		/// Seeded from the default that applies to VectorEditBox, override included. The unboxing
		/// cast requires a boxed VectorEditableParts default.
		/// </summary>
		private VectorEditableParts editableParts = (VectorEditableParts)VectorEditBox.EditablePartsProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(VectorEditBox))).DefaultValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableVectorPropertyEditor"/> class.
		/// </summary>
		public NullableVectorPropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableVectorPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected NullableVectorPropertyEditor(Type propertyType) : base(propertyType) {
		}

		/// <summary>
		/// Creates and returns a template for rendering the value.
		/// </summary>
		protected override DataTemplate CreateDataTemplate() {
			// Null if the key is missing from the shared dictionary or is not a DataTemplate.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.VectorValueTemplateKey] as DataTemplate;
		}

		/// <summary>
		/// Gets or sets an enumeration value that indicates which parts are editable.
		/// </summary>
		/// <value>One of the <see cref="VectorEditableParts"/> enumeration values that indicates which parts are editable.</value>
		/// <category>Editor</category>
		public VectorEditableParts EditableParts {
			get {
				return this.editableParts;
			}
			set {
				// Unchanged values raise no notification.
				if (value != this.editableParts) {
					this.editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}
	}
}
