using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> that edits a nullable <see cref="Thickness"/>.
    /// </summary>
    public class NullableThicknessPropertyEditor : Primitives.DoubleEditBoxPropertyEditorBase<ThicknessEditBox, Nullable<Thickness>> {

		/// <summary>
		/// Taken from the metadata that applies to ThicknessEditBox, so a new editor shows the same
		/// parts as a default edit box. The unboxing cast needs a boxed ThicknessEditableParts
		/// default.
		/// </summary>
		private ThicknessEditableParts editableParts = (ThicknessEditableParts)ThicknessEditBox.EditablePartsProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(ThicknessEditBox))).DefaultValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableThicknessPropertyEditor"/> class.
		/// </summary>
		public NullableThicknessPropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableThicknessPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected NullableThicknessPropertyEditor(Type propertyType) : base(propertyType) {
		}

		/// <summary>
		/// Creates and returns a template for rendering the value.
		/// </summary>
		protected override DataTemplate CreateDataTemplate() {
			// Returns null when the shared dictionary has no such key or the entry under it is not
			// a DataTemplate.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.ThicknessValueTemplateKey] as DataTemplate;
		}

		/// <summary>
		/// Gets or sets an enumeration value that indicates which parts are editable.
		/// </summary>
		/// <value>One of the <see cref="ThicknessEditableParts"/> enumeration values that indicates which parts are editable.</value>
		/// <category>Editor</category>
		public ThicknessEditableParts EditableParts {
			get {
				return this.editableParts;
			}
			set {
				// Only a different value updates the field and notifies.
				if (value != this.editableParts) {
					this.editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}
    }
}
