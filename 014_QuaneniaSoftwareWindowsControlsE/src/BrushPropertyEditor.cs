using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying a <see cref="Brush"/> type property.
	/// </summary>
	public class BrushPropertyEditor : PropertyEditors.Primitives.TypeSpecificEditBoxPropertyEditorBase<BrushEditBox, Brush> {	
	
		#region Fields
		/// <summary>
		/// Each initial value is read from the metadata BrushEditBox registers for its own type, so
		/// the editor's defaults always match the edit box rather than literals here. The bool and
		/// Visibility casts unbox, so each of these defaults must be non-null or construction
		/// throws.
		/// </summary>
		private bool					m_allowGradientBrushes = (bool)BrushEditBox.AllowGradientBrushesProperty.GetMetadata(typeof(BrushEditBox)).DefaultValue;
		private Visibility				m_brushPreviewVisibility = (Visibility)BrushEditBox.BrushPreviewVisibilityProperty.GetMetadata(typeof(BrushEditBox)).DefaultValue;
		private bool					m_isAlphaComponentEditable = (bool)BrushEditBox.IsAlphaComponentEditableProperty.GetMetadata(typeof(BrushEditBox)).DefaultValue;
		private bool					m_isAlphaComponentVisible = (bool)BrushEditBox.IsAlphaComponentVisibleProperty.GetMetadata(typeof(BrushEditBox)).DefaultValue;
		#endregion // Fields

		#region Public Properties
		
		/// <summary>
		/// Gets or sets whether to allow gradient brushes to be edited.
		/// </summary>
		/// <value>
		/// <c>true</c> if gradient brushes are allowed to be edited; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// The default value is <c>false</c>.
		/// </remarks>
		[LocalizedCategory("CategoryEditor")]
		[LocalizedDescription("BrushEditBox_AllowGradientBrushesDescription")]
		[LocalizedDisplayName("BrushEditBox_AllowGradientBrushesDisplayName")]
		public bool AllowGradientBrushes {
			get { return m_allowGradientBrushes; }
			set {
				// Because of this equality check, assigning the current value raises no change
				// notification and bindings are not refreshed. Every setter in this file follows
				// the same rule.
				if (value != m_allowGradientBrushes) {
					m_allowGradientBrushes = value;
					this.OnPropertyChanged("AllowGradientBrushes");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the visibility of the color preview for the editor.
		/// </summary>
		/// <value>
		/// A <see cref="Visibility"/> value that represents the visibility of the color preview.
		/// The default value is <see cref="Visibility.Collapsed"/>.
		/// </value>
		[LocalizedCategory("CategoryAppearance")]
		[LocalizedDescription("BrushEditBox_BrushPreviewVisibilityDescription")]
		[LocalizedDisplayName("BrushEditBox_BrushPreviewVisibilityDisplayName")]
		public Visibility BrushPreviewVisibility {
			get { return m_brushPreviewVisibility; }
			set {
				if (value != m_brushPreviewVisibility) {
					m_brushPreviewVisibility = value;
					this.OnPropertyChanged("BrushPreviewVisibility");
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
			// If the entry under this key is not a DataTemplate, the as cast yields null rather
			// than throwing.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.BrushValueTemplateKey] as DataTemplate;
		}
		#endregion // Protected Methods

		/// <summary>
		/// Gets or sets whether the alpha (transparency) component is editable.
		/// </summary>
		/// <value>
		/// <c>true</c> if the alpha (transparency) component is editable; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// The default value is <c>false</c>.
		/// </remarks>
		[LocalizedCategory("CategoryBehavior")]
		[LocalizedDescription("BrushEditBox_IsAlphaComponentEditableDescription")]
		[LocalizedDisplayName("BrushEditBox_IsAlphaComponentEditableDisplayName")]
		public bool IsAlphaComponentEditable {
			// Editing and showing alpha are separate settings, each stored and announced on its
			// own.
			get { return m_isAlphaComponentEditable; }
			set {
				if (value != m_isAlphaComponentEditable) {
					m_isAlphaComponentEditable = value;
					this.OnPropertyChanged("IsAlphaComponentEditable");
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
	}
}
