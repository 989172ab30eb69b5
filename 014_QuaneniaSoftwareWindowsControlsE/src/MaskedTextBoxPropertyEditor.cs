using QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors.Primitives;
using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for a masked textbox.
	/// </summary>
	public class MaskedTextBoxPropertyEditor : PropertyEditorBase {
		
		#region Fields
		/// <summary>
		/// The default is read from MaskProperty's DefaultMetadata rather than from type-specific
		/// metadata as the other editors do. A default overridden for a subclass of MaskedTextBox
		/// is therefore not picked up. A null default is allowed.
		/// </summary>
		private string					m_mask = (string)MaskedTextBox.MaskProperty.DefaultMetadata.DefaultValue;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextBoxPropertyEditor"/> class.
		/// </summary>
		public MaskedTextBoxPropertyEditor() : base() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextBoxPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		public MaskedTextBoxPropertyEditor(string propertyName) : base(propertyName, null) {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextBoxPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">Type of the property.</param>
		public MaskedTextBoxPropertyEditor(Type propertyType) : base(propertyType, null) {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedTextBoxPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="propertyType">Type of the property.</param>
		public MaskedTextBoxPropertyEditor(string propertyName, Type propertyType) : base(propertyName, propertyType, null) {
		}
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Creates the data template used for the value editor.
		/// </summary>
		/// <returns>The data template.</returns>
		protected override DataTemplate CreateDataTemplate() {
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.MaskedTextBoxValueTemplateKey] as DataTemplate;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the editing mask used by the masked textbox.
		/// </summary>
		[LocalizedCategory("CategoryData")]
		[LocalizedDescription("MaskedTextBoxPropertyEditor_MaskDescription")]
		[LocalizedDisplayName("MaskedTextBoxPropertyEditor_MaskDisplayName")]
		public string Mask {
			get { return m_mask;}
			set {
				// String != compares contents, so an equal mask from another string instance
				// raises no notification. Null and empty count as different values.
				if (value != m_mask) {
					m_mask = value;					
					this.OnPropertyChanged("Mask");
				}
			}
		}
		#endregion
	}
}
