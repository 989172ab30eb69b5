using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying a <see cref="System.Guid"/> type property.
	/// </summary>
	public class NullableGuidPropertyEditor : PropertyEditors.Primitives.TypeSpecificEditBoxPropertyEditorBase<GuidEditBox, System.Guid?> {
	
		#region Fields
		/// <summary>
		/// Both defaults are read from the metadata GuidEditBox registers for its own type. The
		/// Visibility cast unboxes and needs a non-null default, while Format may be null.
		/// </summary>
		private string					m_format = (string)GuidEditBox.FormatProperty.GetMetadata(typeof(GuidEditBox)).DefaultValue;
		private Visibility				m_newGuidButtonVisibility = (Visibility)GuidEditBox.NewGuidButtonVisibilityProperty.GetMetadata(typeof(GuidEditBox)).DefaultValue;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableGuidPropertyEditor"/> class.
		/// </summary>
		public NullableGuidPropertyEditor() : base() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableGuidPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">The type of the property being edited.</param>
		protected NullableGuidPropertyEditor(System.Type propertyType) : base(propertyType) {
		}
		#endregion

		#region Protected Methods
		
		/// <summary>
		/// Creates the data template used for the type specific editbox.
		/// </summary>
		/// <returns>The data template.</returns>
		protected override DataTemplate CreateDataTemplate() {
			// GuidPropertyEditor inherits this unchanged, so Guid and nullable Guid properties
			// resolve the same template.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.GuidValueTemplateKey] as DataTemplate;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the string format the value should be formatted with.
		/// </summary>
		/// <value>A string.</value>
		[LocalizedCategory("CategoryAppearance")]
		[LocalizedDescription("GuidEditBox_FormatDescription")]
		[LocalizedDisplayName("GuidEditBox_FormatDisplayName")]
		public string Format {
			get { return m_format; }
			set {
				// String != compares contents, so an equal format is ignored. Null and empty
				// differ and raise a notification.
				if (value != m_format) {
					m_format = value;
					this.OnPropertyChanged("Format");
				}
			}
		}		
		
		/// <summary>
		/// Gets or sets the visibility of the new GUID button.
		/// </summary>
		/// <value>A <see cref="Visibility"/> value.</value>
		[LocalizedCategory("CategoryAppearance")]
		[LocalizedDescription("GuidEditBox_NewGuidButtonVisibilityDescription")]
		[LocalizedDisplayName("GuidEditBox_NewGuidButtonVisibilityDisplayName")]
		public Visibility NewGuidButtonVisibility {
			get { return m_newGuidButtonVisibility; }
			set {
				// Hidden and Collapsed are distinct values here, so switching between them is
				// stored and announced.
				if (value != m_newGuidButtonVisibility) {
					m_newGuidButtonVisibility = value;
					this.OnPropertyChanged("NewGuidButtonVisibility");
				}
			}
		}
		#endregion
	}
}
