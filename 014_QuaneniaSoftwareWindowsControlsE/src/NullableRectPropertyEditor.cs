using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> that edits a nullable <see cref="Rect"/>.
    /// </summary>
    public class NullableRectPropertyEditor : Primitives.DoubleEditBoxPropertyEditorBase<RectEditBox, Nullable<Rect>> {

		/// <summary>
		/// Uses the default as seen from RectEditBox, so an override there wins over the base
		/// registration. The unboxing cast requires a boxed RectEditableParts default.
		/// </summary>
		private RectEditableParts editableParts = (RectEditableParts)RectEditBox.EditablePartsProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(RectEditBox))).DefaultValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableRectPropertyEditor"/> class.
		/// </summary>
		public NullableRectPropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableRectPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected NullableRectPropertyEditor(Type propertyType) : base(propertyType) {
		}

		/// <summary>
		/// Creates and returns a template for rendering the value.
		/// </summary>
		protected override DataTemplate CreateDataTemplate() {
			// Null when the shared dictionary lacks the key or holds something other than a
			// DataTemplate under it.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.RectValueTemplateKey] as DataTemplate;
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
				// Re-assigning the same value raises no notification.
				if (value != this.editableParts) {
					this.editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}
    }
}
