using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors.Primitives {
    /// <summary>
    /// Represents a <see cref="RangeTypeSpecificEditBoxPropertyEditorBase{TEditBox,TValue}"/> that edits a form of a <see cref="Int32"/>.
    /// </summary>
    /// <typeparam name="TEditBox">The type of <see cref="FrameworkElement"/> used to edit the property value.</typeparam>
    /// <typeparam name="TValue">The type of the value to edit.</typeparam>
    public abstract class Int32EditBoxPropertyEditorBase<TEditBox, TValue> : RangeTypeSpecificEditBoxPropertyEditorBase<TEditBox, TValue> {

		/// <summary>
		/// Both constructors seed these from the defaults that TEditBox sees for the
		/// Int32EditBoxBase&lt;TValue&gt; properties, so a type-level override on the edit box
		/// applies.
		/// </summary>
		string format;
		int stepValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="Int32EditBoxPropertyEditorBase{TEditBox,TValue}"/> class.
		/// </summary>
		protected Int32EditBoxPropertyEditorBase() {
			// This constructor does not chain to the other, so the seeding appears twice. A field
			// added here has to be set in both.
			this.format = (string)QuaneniaSoftware.Windows.Controls.Editors.Primitives.Int32EditBoxBase<TValue>.FormatProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			// Unboxing needs a boxed Int32 default. A boxed Int64 or Double throws
			// InvalidCastException rather than converting.
			this.stepValue = (int)QuaneniaSoftware.Windows.Controls.Editors.Primitives.Int32EditBoxBase<TValue>.StepValueProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Int32EditBoxPropertyEditorBase{TEditBox,TValue}"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected Int32EditBoxPropertyEditorBase(Type propertyType) : base(propertyType) {
			this.format = (string)QuaneniaSoftware.Windows.Controls.Editors.Primitives.Int32EditBoxBase<TValue>.FormatProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.stepValue = (int)QuaneniaSoftware.Windows.Controls.Editors.Primitives.Int32EditBoxBase<TValue>.StepValueProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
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
				// Equal string contents count as unchanged, so no notification is raised.
				if (value != this.format) {
					this.format = value;
					this.OnPropertyChanged("Format");
				}
			}
		}

		/// <summary>
		/// Gets or sets the step <see cref="Int32"/> value that is used to increment or decrement a value.
		/// </summary>
		/// <value>The step <see cref="Int32"/> value that is used to increment or decrement a value.</value>
		/// <category>Editor</category>
		public int StepValue {
			get {
				return this.stepValue;
			}
			set {
				// Setting the step to its current value raises no notification.
				if (value != this.stepValue) {
					this.stepValue = value;
					this.OnPropertyChanged("StepValue");
				}
			}
		}
    }
}
