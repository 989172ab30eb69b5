using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> that edits a nullable <see cref="TimeSpan"/>.
    /// </summary>
    public class NullableTimeSpanPropertyEditor : Primitives.RangeTypeSpecificEditBoxPropertyEditorBase<TimeSpanEditBox, Nullable<TimeSpan>> {

		/// <summary>
		/// This editor derives straight from the range base rather than a Double or Int base. It
		/// therefore declares its own editable parts and format, and has no step value here. The
		/// unboxing cast needs a boxed TimeSpanEditableParts default.
		/// </summary>
		private TimeSpanEditableParts editableParts = (TimeSpanEditableParts)TimeSpanEditBox.EditablePartsProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TimeSpanEditBox))).DefaultValue;
		/// <summary>
		/// The string cast accepts a null default, in which case Format starts as null.
		/// </summary>
		private string format = (string)TimeSpanEditBox.FormatProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TimeSpanEditBox))).DefaultValue;
			
		/// <summary>
		/// Initializes a new instance of the <see cref="NullableTimeSpanPropertyEditor"/> class.
		/// </summary>
		public NullableTimeSpanPropertyEditor() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NullableTimeSpanPropertyEditor"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected NullableTimeSpanPropertyEditor(Type propertyType) : base(propertyType) {
		}

		/// <summary>
		/// Creates and returns a template for rendering the value.
		/// </summary>
		protected override DataTemplate CreateDataTemplate() {
			// Null when the shared dictionary lacks the key or its entry is not a DataTemplate.
			return PropertyEditorsResourceDictionary.Instance[BuiltinEditors.TimeSpanValueTemplateKey] as DataTemplate;
		}

		/// <summary>
		/// Gets or sets an enumeration value that indicates which parts are editable.
		/// </summary>
		/// <value>One of the <see cref="TimeSpanEditableParts"/> enumeration values that indicates which parts are editable.</value>
		/// <category>Editor</category>
		public TimeSpanEditableParts EditableParts {
			get {
				return this.editableParts;
			}
			set {
				if (value != this.editableParts) {
					this.editableParts = value;
					this.OnPropertyChanged("EditableParts");
				}
			}
		}

		/// <summary>
		/// Gets or sets the composite format string that is used when a value is formatted.
		/// </summary>
		/// <value>The composite format string used when a value is formatted.</value>
		/// <category>Editor</category>
		public string Format {
			get {
				return this.format;
			}
			set {
				// String inequality compares contents, so assigning an equal string, or null over
				// null, raises nothing.
				if (value != this.format) {
					this.format = value;
					this.OnPropertyChanged("Format");
				}
			}
		}
    }
}
