#define CODE_ANALYSIS

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;

	using QuaneniaSoftware.Products.Windows.Design.Models;

	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>Represents the model for a <see cref="BarTextBox"/>.</summary>
	public class BarTextBoxModel : TextBoxModel {

		#region TypeIdentifier Field

		/// <summary>The full type identifier for the model associated with this class.</summary>
		public static new readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarTextBox");

		/// <summary>Gets or sets the <see cref="System.Type"/> that all managed implementations of this model should represent.</summary>
		public static new Type PlatformType { get; set; }

		#endregion

		#region Constructor

		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The model item associated with this base model.</param>
		protected BarTextBoxModel(ModelItem item)
			: base(item) {
		}

		#endregion

		#region TypeAttributes Field

		/// <summary>Gets a collection of attributes that define the runtime requirements for the type that this model represents.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes {
			get {
				// Passing true lists the text box in the toolbox. A fresh array on every read
				// means an edit by one caller never reaches another.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true),
				};
			}
		}

		#endregion
		#region CanCloneToRibbonQuickAccessToolBarProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.CanCloneToRibbonQuickAccessToolBar"/> property.</summary>
		public static PropertyModel CanCloneToRibbonQuickAccessToolBarProperty {
			// This model derives from TextBoxModel and not from the bar button models. For that
			// reason the entries shared with BarPopupButtonModel, such as Key, the screen tip and
			// the image and variant properties, are repeated here with BarTextBox's Type. If the
			// help text changes in one file, the other copy has to be edited by hand.
			get { return new PropertyModel(Type, "CanCloneToRibbonQuickAccessToolBar", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether the control can be cloned to the ribbon quick-access toolbar.")); }
		}

		#endregion
		#region CommandProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.Command"/> property.</summary>
		public static PropertyModel CommandProperty {
			// The description ties the command to committed text and not to each edit.
			// CommandParameter and CommandTarget below are separate entries that each need their
			// own string name.
			get { return new PropertyModel(Type, "Command", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ICommand to execute when text is committed.")); }
		}

		#endregion
		#region CommandParameterProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.CommandParameter"/> property.</summary>
		public static PropertyModel CommandParameterProperty {
			get { return new PropertyModel(Type, "CommandParameter", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the parameter for the BarTextBox.Command.")); }
		}

		#endregion
		#region CommandTargetProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.CommandTarget"/> property.</summary>
		public static PropertyModel CommandTargetProperty {
			get { return new PropertyModel(Type, "CommandTarget", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the IInputElement target for the BarTextBox.Command.")); }
		}

		#endregion
		#region IsStarSizingAllowedProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.IsStarSizingAllowed"/> property.</summary>
		public static PropertyModel IsStarSizingAllowedProperty {
			get { return new PropertyModel(Type, "IsStarSizingAllowed", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether the control can star-size and fill available space when appropriate.")); }
		}

		#endregion
		#region KeyProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.Key"/> property.</summary>
		public static PropertyModel KeyProperty {
			// The uniqueness of Key is stated only in the help text. This model does not compare
			// keys across controls.
			get { return new PropertyModel(Type, "Key", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")); }
		}

		#endregion
		#region KeyTipTextProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.KeyTipText"/> property.</summary>
		public static PropertyModel KeyTipTextProperty {
			get { return new PropertyModel(Type, "KeyTipText", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the key tip text used to access the control.")); }
		}

		#endregion
		#region LabelProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.Label"/> property.</summary>
		public static PropertyModel LabelProperty {
			get { return new PropertyModel(Type, "Label", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the text label to display.")); }
		}

		#endregion
		#region PlaceholderTextProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.PlaceholderText"/> property.</summary>
		public static PropertyModel PlaceholderTextProperty {
			get { return new PropertyModel(Type, "PlaceholderText", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the placeholder text to display when the control is empty.")); }
		}

		#endregion
		#region RequestedWidthProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.RequestedWidth"/> property.</summary>
		public static PropertyModel RequestedWidthProperty {
			get { return new PropertyModel(Type, "RequestedWidth", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the requested width of the control.")); }
		}

		#endregion
		#region ScreenTipFooterProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.ScreenTipFooter"/> property.</summary>
		public static PropertyModel ScreenTipFooterProperty {
			get { return new PropertyModel(Type, "ScreenTipFooter", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the screen tip footer content.")); }
		}

		#endregion
		#region ScreenTipHeaderProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.ScreenTipHeader"/> property.</summary>
		public static PropertyModel ScreenTipHeaderProperty {
			get { return new PropertyModel(Type, "ScreenTipHeader", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the screen tip header content.")); }
		}

		#endregion
		#region SmallImageSourceProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.SmallImageSource"/> property.</summary>
		public static PropertyModel SmallImageSourceProperty {
			// Only a small image source is listed for the text box, while the popup button model
			// also lists large and medium sources.
			get { return new PropertyModel(Type, "SmallImageSource", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")); }
		}

		#endregion
		#region TitleProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.Title"/> property.</summary>
		public static PropertyModel TitleProperty {
			// Title is described as overriding Label above in screen tips and customization UI.
			// The two are separate entries and neither reads the other.
			get { return new PropertyModel(Type, "Title", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the string title, which can override the BarTextBox.Label when displayed in screen tips and customization UI.")); }
		}

		#endregion
		#region ToolBarItemCollapseBehaviorProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.ToolBarItemCollapseBehavior"/> property.</summary>
		public static PropertyModel ToolBarItemCollapseBehaviorProperty {
			get { return new PropertyModel(Type, "ToolBarItemCollapseBehavior", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ItemCollapseBehavior for the control when in a ribbon using Simplified layout mode.")); }
		}

		#endregion
		#region VariantSizeProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarTextBox.VariantSize"/> property.</summary>
		public static PropertyModel VariantSizeProperty {
			// The standalone-only advice is help text only. This model does not check whether the
			// control is hosted by a bar.
			get { return new PropertyModel(Type, "VariantSize", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control.")); }
		}

		#endregion

		#region For Method

		/// <summary>Gets or creates an instance of this model for a model item.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to get the model for.</param>
		/// <returns>The model for <paramref name="item"/>.</returns>
		public static new BarTextBoxModel For(ModelItem item) {
			// This hides TextBoxModel.For, so the result is typed as BarTextBoxModel. The lambda
			// is how ModelBase reaches the protected constructor.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<BarTextBoxModel>(item, i => new BarTextBoxModel(i));
		}

		#endregion
	}
}
