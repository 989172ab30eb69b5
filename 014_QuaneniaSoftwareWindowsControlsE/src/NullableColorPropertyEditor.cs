using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying a <see cref="Color"/> type property.
	/// </summary>
	public class NullableColorPropertyEditor : PropertyEditors.Primitives.RangeTypeSpecificEditBoxPropertyEditorBase<ColorEditBox, Color?> {	
	
		#region Fields
		/// <summary>
		/// All four defaults come from the metadata ColorEditBox registers for its own type. The
		/// enum, Visibility and bool casts unbox and need non-null defaults, while Format may start
		/// out null.
		/// </summary>
		private Visibility				m_colorPreviewVisibility = (Visibility)ColorEditBox.ColorPreviewVisibilityProperty.GetMetadata(typeof(ColorEditBox)).DefaultValue;
		private ColorEditableParts		m_editableParts = (ColorEditableParts)ColorEditBox.EditablePartsProperty.GetMetadata(typeof(ColorEditBox)).DefaultValue;
		private string					m_format = (string)ColorEditBox.FormatProperty.GetMetadata(typeof(ColorEditBox)).DefaultValue;
		/// <summary>
		/// This default is read from ColorEditBox, not BrushEditBox, so it can differ from
		/// BrushPropertyEditor's default for the setting of the same name.
		/// </summary>
		private bool					m_isAlphaComponentVisible = (bool)ColorEditBox.IsAlphaComponentVisibleProperty.GetMetadata(typeof(ColorEditBox)).DefaultValue;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableColorPropertyEditor"/> class.
		/// </summary>
		public NullableColorPropertyEditor() : base() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableColorPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">The type of the property being edited.</param>
		protected NullableColorPropertyEditor(System.Type propertyType) : base(propertyType) {
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the visibility of the color preview for the editor.
		/// </summary>
		/// <value>
		/// A <see cref="Visibility"/> value that represents the visibility of the color preview.
		/// The default value is <see cref="Visibility.Collapsed"/>.
		/// </value>
		[LocalizedCategory("CategoryAppearance")]
		[LocalizedDescription("ColorEditBox_ColorPreviewVisibilityDescription")]
		[LocalizedDisplayName("ColorEditBox_ColorPreviewVisibilityDisplayName")]
		public Visibility ColorPreviewVisibility {
			get { return m_colorPreviewVisibility; }
			set {
				if (value != m_colorPreviewVisibility) {
					m_colorPreviewVisibility = value;
					this.OnPropertyChanged("ColorPreviewVisibility");
				}
			}
		}
		#endregion
		#region Protected Methods
		
		/// <summary>
		/// Creates the data template used for the type specific editbox.
		/// </summary>
		/// <returns>The data template.</returns>
		protected override DataTemplate CreateDataTemplate() {
			// ColorPropertyEditor inherits this override unchanged, so non-nullable Color
			// properties use the same template and the same settings.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.ColorValueTemplateKey] as DataTemplate;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets or sets the editable parts of the color.
		/// </summary>
		/// <value>
		/// A <see cref="ColorEditableParts"/>.
		/// The default value is <see cref="ColorEditableParts.All"/>.
		/// </value>
		[LocalizedCategory("CategoryBehavior")]
		[LocalizedDescription("ColorEditBox_EditablePartsDescription")]
		[LocalizedDisplayName("ColorEditBox_EditablePartsDisplayName")]
		public ColorEditableParts EditableParts {
			get { return m_editableParts; }
			set {
				if (value != m_editableParts) {
					m_editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the output format to use when formatting the output.
		/// </summary>
		/// <value>
		/// The number, date, time, or other value format string.
		/// The default value is an empty string.
		/// </value>
		/// <remarks>
		/// Format specifiers are described in the help section "Formatting in the .NET Framework".
		/// </remarks>
		[LocalizedCategory("CategoryAppearance")]
		[LocalizedDescription("NullableColorPropertyEditor_FormatDescription")]
		[LocalizedDisplayName("NullableColorPropertyEditor_FormatDisplayName")]
		public string Format {
			get { return m_format; }
			set {
				// String != compares contents, so an equal string raises nothing. Switching
				// between null and an empty string counts as a change and raises a notification.
				if (value != m_format) {
					m_format = value;
					this.OnPropertyChanged("Format");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets whether the alpha (transparency) component is visible.
		/// </summary>
		/// <value>
		/// <c>true</c> if the alpha (transparency) component is visible; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// The default value is <c>false</c>.
		/// </remarks>
		[LocalizedCategory("CategoryAppearance")]
		[LocalizedDescription("BrushEditBox_IsAlphaComponentVisibleDescription")]
		[LocalizedDisplayName("BrushEditBox_IsAlphaComponentVisibleDisplayName")]
		public bool IsAlphaComponentVisible {
			get { return m_isAlphaComponentVisible; }
			set {
				if (value != m_isAlphaComponentVisible) {
					m_isAlphaComponentVisible = value;
					this.OnPropertyChanged("IsAlphaComponentVisible");
				}
			}
		}
		#endregion
	}
}
