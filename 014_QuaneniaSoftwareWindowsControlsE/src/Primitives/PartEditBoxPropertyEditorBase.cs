using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors.Primitives {
    /// <summary>
    /// Represents a <see cref="PropertyEditorBase"/> for a <see cref="PartEditBox"/>.
    /// </summary>
    /// <typeparam name="TEditBox">The type of <see cref="FrameworkElement"/> used to edit the property value.</typeparam>
    public abstract class PartEditBoxPropertyEditorBase<TEditBox> : PropertyEditorBase {

		/// <summary>
		/// Each field holds an editor-side copy of an edit box property. This class only stores
		/// them and calls OnPropertyChanged with the property name when a value changes.
		/// </summary>
		private System.Windows.HorizontalAlignment centerSlotHorizontalAlignment;
		private System.Windows.Thickness centerSlotMargin;
		private System.Windows.Visibility checkBoxVisibility;
		private System.Windows.Visibility dropDownButtonVisibility;
		private bool isHintTransitioningEnabled;
		private System.Windows.Thickness leftSlotMargin;
		private System.Windows.Thickness rightSlotMargin;
		private System.Windows.Visibility spinnerVisibility;

		/// <summary>
		/// Initializes a new instance of the <see cref="PartEditBoxPropertyEditorBase{TEditBox}"/> class.
		/// </summary>
		protected PartEditBoxPropertyEditorBase(Type propertyType) : base(null, propertyType, null, null) {
			// The slot properties belong to SlottedItemsControl and the rest to PartEditBox, but
			// each is queried against TEditBox, so any default TEditBox overrides is the one
			// taken. TEditBox has no constraint. DependencyObjectType.FromSystemType rejects a
			// type that is not a DependencyObject with ArgumentException, so a wrong TEditBox
			// fails at construction.
			this.centerSlotHorizontalAlignment = (System.Windows.HorizontalAlignment)QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsControl.CenterSlotHorizontalAlignmentProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.centerSlotMargin = (System.Windows.Thickness)QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsControl.CenterSlotMarginProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			// Every cast here is an unboxing, so each default must be boxed as exactly the target
			// type (Visibility, bool, Thickness or HorizontalAlignment). Otherwise construction
			// throws InvalidCastException.
			this.checkBoxVisibility = (System.Windows.Visibility)QuaneniaSoftware.Windows.Controls.Editors.PartEditBox.CheckBoxVisibilityProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.dropDownButtonVisibility = (System.Windows.Visibility)QuaneniaSoftware.Windows.Controls.Editors.PartEditBox.DropDownButtonVisibilityProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.isHintTransitioningEnabled = (bool)QuaneniaSoftware.Windows.Controls.Editors.PartEditBox.IsHintTransitioningEnabledProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.leftSlotMargin = (System.Windows.Thickness)QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsControl.LeftSlotMarginProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.rightSlotMargin = (System.Windows.Thickness)QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemsControl.RightSlotMarginProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
			this.spinnerVisibility = (System.Windows.Visibility)QuaneniaSoftware.Windows.Controls.Editors.PartEditBox.SpinnerVisibilityProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(TEditBox))).DefaultValue;
		}

		/// <summary>
		/// Gets or sets the <see cref="HorizontalAlignment"/> of the center slot content within the slot itself.
		/// </summary>
		/// <value>The <see cref="HorizontalAlignment"/> of the center slot content.</value>
		/// <category>Appearance</category>
		public HorizontalAlignment CenterSlotHorizontalAlignment {
			get {
				return this.centerSlotHorizontalAlignment;
			}
			set {
				// As in every setter of this class, an equal value skips the notification.
				if (value != this.centerSlotHorizontalAlignment) {
					this.centerSlotHorizontalAlignment = value;
				    this.OnPropertyChanged("CenterSlotHorizontalAlignment");
				}
			}
		}

		/// <summary>
		/// Gets or sets the spacing between the center slot and its internal content.
		/// </summary>
		/// <value>The <see cref="Thickness"/> of the center slot.</value>
		/// <category>Appearance</category>
		public Thickness CenterSlotMargin {
			get {
				return this.centerSlotMargin;
			}
			set {
				// Thickness equality compares all four sides by value, so a new instance with the
				// same sides, such as 2,2,2,2 over 2,2,2,2, raises no notification.
				if (value != this.centerSlotMargin) {
					this.centerSlotMargin = value;
					this.OnPropertyChanged("CenterSlotMargin");
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PartEditBox.CheckBoxVisibility"/> of the edit box.
		/// </summary>
		/// <value>The visibility of the check box.</value>
		/// <category>Appearance</category>
		public Visibility CheckBoxVisibility {
			get {
				return this.checkBoxVisibility;
			}
			set {
				if (value != this.checkBoxVisibility) {
					this.checkBoxVisibility = value;
					this.OnPropertyChanged("CheckBoxVisibility");
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PartEditBox.DropDownButtonVisibility"/> of the edit box.
		/// </summary>
		/// <value>The visibility of the drop-down button.</value>
		/// <category>Appearance</category>
		public Visibility DropDownButtonVisibility {
			get {
				return this.dropDownButtonVisibility;
			}
			set {
				if (value != this.dropDownButtonVisibility) {
					this.dropDownButtonVisibility = value;
					this.OnPropertyChanged("DropDownButtonVisibility");
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the effect used to indicate that the hint text will be hidden has animation transitions enabled.
		/// </summary>
		/// <value>Whether the effect used to indicate that the hint text will be hidden has animation transitions enabled; otherwise, <c>false</c>.</value>
		/// <category>Appearance</category>
		public bool IsHintTransitioningEnabled {
			get {
				return this.isHintTransitioningEnabled;
			}
			set {
				// Re-assigning the same flag raises no notification.
				if (value != this.isHintTransitioningEnabled) {
					this.isHintTransitioningEnabled = value;
					this.OnPropertyChanged("IsHintTransitioningEnabled");
				}
			}
		}

		/// <summary>
		/// Gets or sets the spacing between the left slot and its internal content.
		/// </summary>
		/// <value>The <see cref="Thickness"/> of the left slot.</value>
		/// <category>Appearance</category>
		public Thickness LeftSlotMargin {
			get {
				return this.leftSlotMargin;
			}
			set {
				if (value != this.leftSlotMargin) {
					this.leftSlotMargin = value;
					this.OnPropertyChanged("LeftSlotMargin");
				}
			}
		}

		/// <summary>
		/// Gets or sets the spacing between the right slot and its internal content.
		/// </summary>
		/// <value>The <see cref="Thickness"/> of the right slot.</value>
		/// <category>Appearance</category>
		public Thickness RightSlotMargin {
			get {
				return this.rightSlotMargin;
			}
			set {
				if (value != this.rightSlotMargin) {
					this.rightSlotMargin = value;
					this.OnPropertyChanged("RightSlotMargin");
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PartEditBox.SpinnerVisibility"/> of the edit box.
		/// </summary>
		/// <value>The visibility of the spinner.</value>
		/// <category>Appearance</category>
		public Visibility SpinnerVisibility {
			get {
				return this.spinnerVisibility;
			}
			set {
				if (value != this.spinnerVisibility) {
					this.spinnerVisibility = value;
					this.OnPropertyChanged("SpinnerVisibility");
				}
			}
		}
    }
}
