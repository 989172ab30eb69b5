using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors.Primitives {
    /// <summary>
    /// Represents a <see cref="RangeTypeSpecificEditBoxPropertyEditorBase{TEditBox,TValue}"/> that edits a form of a <see cref="Double"/>.
    /// </summary>
    /// <typeparam name="TEditBox">The type of <see cref="FrameworkElement"/> used to edit the property value.</typeparam>
    /// <typeparam name="TValue">The type of the value to edit.</typeparam>
    public abstract class DoubleEditBoxPropertyEditorBase<TEditBox, TValue> : RangeTypeSpecificEditBoxPropertyEditorBase<TEditBox, TValue> {

		/// <summary>
		/// Both constructors fill these from the defaults that TEditBox sees for the
		/// DoubleEditBoxBase&lt;TValue&gt; properties. An override on the edit box type therefore
		/// wins over the base registration.
		/// </summary>
		string format;
		double stepValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleEditBoxPropertyEditorBase{TEditBox,TValue}"/> class.
		/// </summary>
		protected DoubleEditBoxPropertyEditorBase() {
			// This constructor does not chain to the other one, so the seeding is repeated. A new
			// field has to be set in both.
			this.format = (string)QuaneniaSoftware.Windows.Controls.Editors.Primitives.DoubleEditBoxBase<TValue>.FormatProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			// The unboxing cast requires the default to be a boxed Double. A boxed Int32, for
			// example, throws InvalidCastException here.
			this.stepValue = (double)QuaneniaSoftware.Windows.Controls.Editors.Primitives.DoubleEditBoxBase<TValue>.StepValueProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleEditBoxPropertyEditorBase{TEditBox,TValue}"/> class.
		/// </summary>
		/// <param name="propertyType">A <see cref="Type"/> that represents the property type.</param>
		protected DoubleEditBoxPropertyEditorBase(Type propertyType) : base(propertyType) {
			this.format = (string)QuaneniaSoftware.Windows.Controls.Editors.Primitives.DoubleEditBoxBase<TValue>.FormatProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.stepValue = (double)QuaneniaSoftware.Windows.Controls.Editors.Primitives.DoubleEditBoxBase<TValue>.StepValueProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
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
				// String inequality compares contents, so an equal string assigned again raises
				// nothing.
				if (value != this.format) {
					this.format = value;
					this.OnPropertyChanged("Format");
				}
			}
		}

		/// <summary>
		/// Gets or sets the step <see cref="Double"/> value that is used to increment or decrement a value.
		/// </summary>
		/// <value>The step <see cref="Double"/> value that is used to increment or decrement a value.</value>
		/// <category>Editor</category>
		public double StepValue {
			get {
				return this.stepValue;
			}
			set {
				// NaN never equals itself, so assigning NaN raises a notification every time, even
				// when the value is already NaN.
				if (value != this.stepValue) {
					this.stepValue = value;
					this.OnPropertyChanged("StepValue");
				}
			}
		}
    }
}
