using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors.Primitives {
    /// <summary>
    /// Represents a <see cref="RangeTypeSpecificEditBoxPropertyEditorBase{TEditBox,TValue}"/> that edits a form of a <see cref="Int64"/>.
    /// </summary>
    /// <typeparam name="TEditBox">The type of <see cref="FrameworkElement"/> used to edit the property value.</typeparam>
    /// <typeparam name="TValue">The type of the value to edit.</typeparam>
    public abstract class Int64EditBoxPropertyEditorBase<TEditBox, TValue> : RangeTypeSpecificEditBoxPropertyEditorBase<TEditBox, TValue> {

		/// <summary>
		/// Both constructors seed these from the defaults that TEditBox sees for the
		/// Int64EditBoxBase&lt;TValue&gt; properties, so an override on the edit box type takes
		/// effect.
		/// </summary>
		string format;
		long stepValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64EditBoxPropertyEditorBase{TEditBox,TValue}"/> class.
		/// </summary>
		protected Int64EditBoxPropertyEditorBase() {
			// There is no chaining between the two constructors, so this seeding is duplicated. A
			// new field needs setting in both.
			this.format = (string)QuaneniaSoftware.Windows.Controls.Editors.Primitives.Int64EditBoxBase<TValue>.FormatProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			// Unboxing needs a boxed Int64 default. A boxed Int32 is not widened and throws
			// InvalidCastException.
			this.stepValue = (long)QuaneniaSoftware.Windows.Controls.Editors.Primitives.Int64EditBoxBase<TValue>.StepValueProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64EditBoxPropertyEditorBase{TEditBox,TValue}"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected Int64EditBoxPropertyEditorBase(Type propertyType) : base(propertyType) {
			this.format = (string)QuaneniaSoftware.Windows.Controls.Editors.Primitives.Int64EditBoxBase<TValue>.FormatProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.stepValue = (long)QuaneniaSoftware.Windows.Controls.Editors.Primitives.Int64EditBoxBase<TValue>.StepValueProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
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
				// String contents are compared, so an equal string raises nothing.
				if (value != this.format) {
					this.format = value;
					this.OnPropertyChanged("Format");
				}
			}
		}

		/// <summary>
		/// Gets or sets the step <see cref="Int64"/> value that is used to increment or decrement a value.
		/// </summary>
		/// <value>The step <see cref="Int64"/> value that is used to increment or decrement a value.</value>
		/// <category>Editor</category>
		public long StepValue {
			get {
				return this.stepValue;
			}
			set {
				// An unchanged step value is ignored without notification.
				if (value != this.stepValue) {
					this.stepValue = value;
					this.OnPropertyChanged("StepValue");
				}
			}
		}
    }
}
