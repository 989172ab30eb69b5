using System;
using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
	
	/// <summary>
	/// Represents an editor for modifying a <see cref="DateTime"/> type property.
	/// </summary>
	public class NullableDateTimePropertyEditor : PropertyEditors.Primitives.RangeTypeSpecificEditBoxPropertyEditorBase<DateTimeEditBox, DateTime?> {	
	
		#region Fields
		/// <summary>
		/// Both defaults come from the metadata DateTimeEditBox registers for its own type.
		/// EditableParts unboxes and needs a non-null default, while Format is a string and may
		/// start out null.
		/// </summary>
		private DateTimeEditableParts	m_editableParts = (DateTimeEditableParts)DateTimeEditBox.EditablePartsProperty.GetMetadata(typeof(DateTimeEditBox)).DefaultValue;
		private string					m_format = (string)DateTimeEditBox.FormatProperty.GetMetadata(typeof(DateTimeEditBox)).DefaultValue;
		#endregion
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableDateTimePropertyEditor"/> class.
		/// </summary>
		public NullableDateTimePropertyEditor() : base() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableDateTimePropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">The type of the property being edited.</param>
		protected NullableDateTimePropertyEditor(System.Type propertyType) : base(propertyType) {
		}
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Creates the data template used for the type specific editbox.
		/// </summary>
		/// <returns>The data template.</returns>
		protected override DataTemplate CreateDataTemplate() {
			// DateTimePropertyEditor inherits this method, so DateTime and nullable DateTime
			// properties share one template and these settings.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.DateTimeValueTemplateKey] as DataTemplate;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets or sets which parts of the <see cref="DateTime"/> value are editable.
		/// </summary>
		/// <value>
		/// A <see cref="DateTimeEditableParts"/>.
		/// The default value is <see cref="DateTimeEditableParts.All"/>.
		/// </value>
		[LocalizedCategory("CategoryBehavior")]
		[LocalizedDescription("DateTimeEditBox_EditablePartsDescription")]
		[LocalizedDisplayName("DateTimeEditBox_EditablePartsDisplayName")]
		public DateTimeEditableParts EditableParts {
			get { return m_editableParts; }
			set {
				if (value != m_editableParts) {
					m_editableParts = value;
					// The name passed here must match the property name exactly, or bindings to
					// EditableParts miss the change.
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
		[LocalizedDescription("DateTimeEditBox_FormatDescription")]
		[LocalizedDisplayName("DateTimeEditBox_FormatDisplayName")]
		public string Format {
			get { return m_format;}
			set {
				// String != compares contents, so reassigning an equal format does nothing. Null
				// and empty count as different values and trigger a notification.
				if (value != m_format) {
					m_format = value;					
					this.OnPropertyChanged("Format");
				}
			}
		}
		#endregion
	}
}
