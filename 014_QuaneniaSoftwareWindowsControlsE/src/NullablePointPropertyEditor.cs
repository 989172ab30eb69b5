using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> that edits a nullable <see cref="Point"/>.
    /// </summary>
    public class NullablePointPropertyEditor : Primitives.DoubleEditBoxPropertyEditorBase<PointEditBox, Nullable<Point>> {

		/// <summary>
		/// Taken from the EditableParts default that applies to PointEditBox, including any
		/// override that type makes. The unboxing cast needs a boxed PointEditableParts default.
		/// </summary>
		private PointEditableParts editableParts = (PointEditableParts)PointEditBox.EditablePartsProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(PointEditBox))).DefaultValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="NullablePointPropertyEditor"/> class.
		/// </summary>
		public NullablePointPropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NullablePointPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected NullablePointPropertyEditor(Type propertyType) : base(propertyType) {
		}

		/// <summary>
		/// Creates and returns a template for rendering the value.
		/// </summary>
		protected override DataTemplate CreateDataTemplate() {
			// Null when the key is missing from the shared dictionary or its entry is not a
			// DataTemplate.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.PointValueTemplateKey] as DataTemplate;
		}

		/// <summary>
		/// Gets or sets an enumeration value that indicates which parts are editable.
		/// </summary>
		/// <value>One of the <see cref="PointEditableParts"/> enumeration values that indicates which parts are editable.</value>
		/// <category>Editor</category>
		public PointEditableParts EditableParts {
			get {
				return this.editableParts;
			}
			set {
				// An unchanged value is ignored, so listeners hear only real changes.
				if (value != this.editableParts) {
					this.editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}
    }
}
