using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> that edits a nullable <see cref="Int32Rect"/>.
    /// </summary>
    public class NullableInt32RectPropertyEditor : Primitives.Int32EditBoxPropertyEditorBase<Int32RectEditBox, Nullable<Int32Rect>> {

		/// <summary>
		/// Seeded from the default that Int32RectEditBox registers or overrides for its own type,
		/// so a new editor starts out matching an edit box nobody has configured. The unboxing cast
		/// requires that default to be a RectEditableParts value.
		/// </summary>
		private RectEditableParts editableParts = (RectEditableParts)Int32RectEditBox.EditablePartsProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(Int32RectEditBox))).DefaultValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableInt32RectPropertyEditor"/> class.
		/// </summary>
		public NullableInt32RectPropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableInt32RectPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected NullableInt32RectPropertyEditor(Type propertyType) : base(propertyType) {
		}

		/// <summary>
		/// Creates and returns a template for rendering the value.
		/// </summary>
		protected override DataTemplate CreateDataTemplate() {
			// Yields null when the shared dictionary has no entry for the key, or when the entry
			// is not a DataTemplate.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.Int32RectValueTemplateKey] as DataTemplate;
		}

		/// <summary>
		/// Gets or sets an enumeration value that indicates which parts are editable.
		/// </summary>
		/// <value>One of the <see cref="RectEditableParts"/> enumeration values that indicates which parts are editable.</value>
		/// <category>Editor</category>
		public RectEditableParts EditableParts {
			get {
				return this.editableParts;
			}
			set {
				// Assigning the current value again raises no change notification.
				if (value != this.editableParts) {
					this.editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}
    }
}
