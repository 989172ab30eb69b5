using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying a <see cref="CornerRadius"/> type property.
	/// </summary>
	public class NullableCornerRadiusPropertyEditor : PropertyEditors.Primitives.DoubleEditBoxPropertyEditorBase<CornerRadiusEditBox, CornerRadius?> {
	
		#region Fields
		/// <summary>
		/// The default comes from the metadata CornerRadiusEditBox registers for its own type. The
		/// unboxing cast requires that default to be non-null.
		/// </summary>
		private CornerRadiusEditableParts m_editableParts = (CornerRadiusEditableParts)CornerRadiusEditBox.EditablePartsProperty.GetMetadata(typeof(CornerRadiusEditBox)).DefaultValue;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableCornerRadiusPropertyEditor"/> class.
		/// </summary>
		public NullableCornerRadiusPropertyEditor() : base() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableCornerRadiusPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">The type of the property being edited.</param>
		protected NullableCornerRadiusPropertyEditor(System.Type propertyType) : base(propertyType) {
		}
		#endregion

		#region Protected Methods
		
		/// <summary>
		/// Creates the data template used for the type specific editbox.
		/// </summary>
		/// <returns>The data template.</returns>
		protected override DataTemplate CreateDataTemplate() {
			// CornerRadiusPropertyEditor adds nothing, so the nullable and non-nullable corner
			// radius editors resolve this same template.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.CornerRadiusValueTemplateKey] as DataTemplate;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets which parts are editable.
		/// </summary>
		/// <value>
		/// The parts that are editable.
		/// The default value is <see cref="CornerRadiusEditableParts.All"/>.
		/// </value>
		[LocalizedCategory("CategoryBehavior")]
		[LocalizedDescription("CornerRadiusEditBox_EditablePartsDescription")]
		[LocalizedDisplayName("CornerRadiusEditBox_EditablePartsDisplayName")]
		public CornerRadiusEditableParts EditableParts {
			get { return m_editableParts; }
			set {
				// Enum values compare by their underlying number, so only a real change is stored
				// and announced.
				if (value != m_editableParts) {
					m_editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}
		#endregion
	}
}
