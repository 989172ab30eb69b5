using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> that edits a nullable <see cref="Size"/>.
    /// </summary>
    public class NullableSizePropertyEditor : Primitives.DoubleEditBoxPropertyEditorBase<SizeEditBox, Nullable<Size>> {

		/// <summary>
		/// Starts from the default that applies to SizeEditBox, including any override that type
		/// makes. The unboxing cast needs that default to be a boxed SizeEditableParts.
		/// </summary>
		private SizeEditableParts editableParts = (SizeEditableParts)SizeEditBox.EditablePartsProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(SizeEditBox))).DefaultValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableSizePropertyEditor"/> class.
		/// </summary>
		public NullableSizePropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableSizePropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected NullableSizePropertyEditor(Type propertyType) : base(propertyType) {
		}

		/// <summary>
		/// Creates and returns a template for rendering the value.
		/// </summary>
		protected override DataTemplate CreateDataTemplate() {
			// Null if the key is missing from the shared dictionary or does not map to a
			// DataTemplate.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.SizeValueTemplateKey] as DataTemplate;
		}

		/// <summary>
		/// Gets or sets an enumeration value that indicates which parts are editable.
		/// </summary>
		/// <value>One of the <see cref="SizeEditableParts"/> enumeration values that indicates which parts are editable.</value>
		/// <category>Editor</category>
		public SizeEditableParts EditableParts {
			get {
				return this.editableParts;
			}
			set {
				// A value equal to the current one is dropped without notification.
				if (value != this.editableParts) {
					this.editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}
    }
}
