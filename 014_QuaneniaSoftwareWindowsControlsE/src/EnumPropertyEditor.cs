using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	/// <summary>
	/// Represents an editor for modifying a primitive or enumeration type property.
	/// </summary>
	public class EnumPropertyEditor : PropertyEditors.Primitives.TypeSpecificEditBoxPropertyEditorBase<EnumEditBox, Enum> {
	
		#region Fields
		/// <summary>
		/// Defaults come from the metadata EnumEditBox registers for its own type. EnumType is a
		/// reference cast, so a null default is allowed and leaves the enumeration type unset until
		/// assigned. The two bool casts unbox and need non-null defaults.
		/// </summary>
		private Type					m_enumType = (Type)EnumEditBox.EnumTypeProperty.GetMetadata(typeof(EnumEditBox)).DefaultValue;
		private bool					m_isEditable = (bool)EnumEditBox.IsEditableProperty.GetMetadata(typeof(EnumEditBox)).DefaultValue;
		private bool					m_useDescriptionAttributes = (bool)EnumEditBox.UseDescriptionAttributesProperty.GetMetadata(typeof(EnumEditBox)).DefaultValue;
		#endregion // Fields
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EnumPropertyEditor"/> class.
		/// </summary>
		public EnumPropertyEditor() : base() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EnumPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">The type of the property being edited.</param>
		protected EnumPropertyEditor(Type propertyType) : base(propertyType) {
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the type of the underlying enumeration.
		/// </summary>
		/// <value>The enumeration type.</value>
		[LocalizedCategory("CategoryData")]
		[LocalizedDescription("EnumEditBox_EnumTypeDescription")]
		[LocalizedDisplayName("EnumEditBox_EnumTypeDisplayName")]
		public Type EnumType {
			get { return m_enumType; }
			set {
				// Assigning null is accepted, and when a type was set it is announced like any
				// other change.
				if (value != m_enumType) {
					m_enumType = value;
					this.OnPropertyChanged("EnumType");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets whether the value can be directly edited.
		/// </summary>
		/// <value>
		/// <c>true</c> if the value can be directly edited; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// The default value is <c>false</c>.
		/// </remarks>
		[LocalizedCategory("CategoryBehavior")]
		[LocalizedDescription("EnumEditBox_IsEditableDescription")]
		[LocalizedDisplayName("EnumEditBox_IsEditableDisplayName")]
		public bool IsEditable {
			get { return m_isEditable; }
			set {
				if (value != m_isEditable) {
					m_isEditable = value;
					this.OnPropertyChanged("IsEditable");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets whether any <see cref="System.ComponentModel.DescriptionAttribute"/> attributes tied to an enumeration value are used as display text instead of the name of the enumeration value itself.
		/// </summary>
		/// <value>
		/// <c>true</c> if the <see cref="System.ComponentModel.DescriptionAttribute"/> are to be used instead of enumeration value names; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// The default value is <c>true</c>.
		/// </remarks>
		/// <seealso cref="EnumEditBox.UseDescriptionAttributes"/>
		[LocalizedCategory("CategoryData")]
		[LocalizedDescription("EnumEditBox_UseDescriptionAttributesDescription")]
		[LocalizedDisplayName("EnumEditBox_UseDescriptionAttributesDisplayName")]
		public bool UseDescriptionAttributes {
			get { return m_useDescriptionAttributes; }
			set {
				// The name passed to OnPropertyChanged must match the property name exactly, or
				// bindings to this setting miss the change.
				if (value != m_useDescriptionAttributes) {
					m_useDescriptionAttributes = value;
					this.OnPropertyChanged("UseDescriptionAttributes");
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
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.EnumValueTemplateKey] as DataTemplate;
		}
		#endregion
	}
}
