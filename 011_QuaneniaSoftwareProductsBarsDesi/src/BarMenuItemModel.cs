namespace QuaneniaSoftware.Products.Bars.Design.Models {
  using QuaneniaSoftware.Products.Windows.Design.Models;
  using Microsoft.Windows.Design;
  using Microsoft.Windows.Design.Metadata;
  using Microsoft.Windows.Design.Model;
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Manages the design-time editing experience for the <see cref="BarMenuItem"/> type.
  /// </summary>
  public class BarMenuItemModel : MenuItemModel {

	#region Static Fields

	/// <summary>
	/// The <see cref="TypeIdentifier"/> for the  type.
	/// </summary>
	public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarMenuItem");

	#endregion

	#region Constructors

	/// <inheritdoc/>
	protected BarMenuItemModel(ModelItem item) : base(item) {
	}

	#endregion

	#region Public Properties

	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.CanCloneToRibbonQuickAccessToolBarProperty"/>.
	/// </summary>
	public static PropertyModel CanCloneToRibbonQuickAccessToolBarProperty {
	  // `Type` here is this class's TypeIdentifier field, so every entry below targets BarMenuItem
	  // and not the type behind MenuItemModel. The name strings are matched only at design time,
	  // and a new PropertyModel is built on every read.
	  get { return new PropertyModel(Type, "CanCloneToRibbonQuickAccessToolBar", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the control can be cloned to the ribbon quick-access toolbar.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.CanEffectivelyExecuteProperty"/>.
	/// </summary>
	public static PropertyModel CanEffectivelyExecuteProperty {
	  // CanEffectivelyExecute and CanEffectivelyOpenSubMenu are described as get-only. Their
	  // descriptions should change if the control's accessors do.
	  get { return new PropertyModel(Type, "CanEffectivelyExecute", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the control can effectively execute the MenuItem.Command.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.CanEffectivelyOpenSubMenuProperty"/>.
	/// </summary>
	public static PropertyModel CanEffectivelyOpenSubMenuProperty {
	  get { return new PropertyModel(Type, "CanEffectivelyOpenSubMenu", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the control can effectively open its sub-menu.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.CanSelectOnPointerOverProperty"/>.
	/// </summary>
	public static PropertyModel CanSelectOnPointerOverProperty {
	  get { return new PropertyModel(Type, "CanSelectOnPointerOver", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the control can focus the menu item on pointer over.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.DescriptionProperty"/>.
	/// </summary>
	public static PropertyModel DescriptionProperty {
	  get { return new PropertyModel(Type, "Description", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the extended description of the menu item, displayed in large menu items.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.IsInputGestureTextVisibleProperty"/>.
	/// </summary>
	public static PropertyModel IsInputGestureTextVisibleProperty {
	  get { return new PropertyModel(Type, "IsInputGestureTextVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the input gesture text is allowed to be visible in the user interface.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.KeyProperty"/>.
	/// </summary>
	public static PropertyModel KeyProperty {
	  get { return new PropertyModel(Type, "Key", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.KeyTipTextProperty"/>.
	/// </summary>
	public static PropertyModel KeyTipTextProperty {
	  get { return new PropertyModel(Type, "KeyTipText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the key tip text used to access the control.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.LabelProperty"/>.
	/// </summary>
	public static PropertyModel LabelProperty {
	  get { return new PropertyModel(Type, "Label", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.LargeImageSourceProperty"/>.
	/// </summary>
	public static PropertyModel LargeImageSourceProperty {
	  // The stated sizes follow a fixed ratio. A large image at 32x32 is twice the small 16x16 on
	  // each side, which is 1024 pixels against 256, four times as many.
	  get { return new PropertyModel(Type, "LargeImageSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a large image, generally 32x32 size.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.PopupOpeningCommandProperty"/>.
	/// </summary>
	public static PropertyModel PopupOpeningCommandProperty {
	  get { return new PropertyModel(Type, "PopupOpeningCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ICommand that executes before the menu item's popup is opened, allowing its items to be customized in MVVM scenarios.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.ScreenTipFooterProperty"/>.
	/// </summary>
	public static PropertyModel ScreenTipFooterProperty {
	  get { return new PropertyModel(Type, "ScreenTipFooter", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip footer content.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.ScreenTipHeaderProperty"/>.
	/// </summary>
	public static PropertyModel ScreenTipHeaderProperty {
	  get { return new PropertyModel(Type, "ScreenTipHeader", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip header content.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.SmallImageSourceProperty"/>.
	/// </summary>
	public static PropertyModel SmallImageSourceProperty {
	  get { return new PropertyModel(Type, "SmallImageSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.TitleProperty"/>.
	/// </summary>
	public static PropertyModel TitleProperty {
	  // BarMenuItem.Label is named only in the description text, so renaming Label leaves this
	  // text out of step.
	  get { return new PropertyModel(Type, "Title", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string title, which can override the BarMenuItem.Label when displayed in screen tips and customization UI.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuItem.UseLargeSizeProperty"/>.
	/// </summary>
	public static PropertyModel UseLargeSizeProperty {
	  get { return new PropertyModel(Type, "UseLargeSize", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to use a large size.")); }
	}

	#endregion

	#region Public Methods

	/// <summary>
	/// Gets the instance of the model element for the specified <see cref="ModelItem"/>.
	/// </summary>
	/// <param name="item">The <see cref="ModelItem"/> to retrieve an the model element for.</param>
	/// <returns>The <see cref="BarMenuItemModel"/> associated with the model item.</returns>
	public static BarMenuItemModel For(ModelItem item) {
	  // Callers obtain a BarMenuItemModel only through this method, because the constructor is
	  // protected. The lambda tells the inherited For which subtype to build.
	  return For(item, i => new BarMenuItemModel(i));
	}

	#endregion

	#region Public Static Properties

	/// <summary>
	/// Gets or sets the platform-specific type identifier.
	/// </summary>
	public static Type PlatformType { get; set; }
	/// <summary>
	/// Gets the attributes for the model <see cref="Type"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
	public static Attribute[] TypeAttributes {
	  // Each read yields a new array, so no caller can change the attributes another caller
	  // receives. ToolboxBrowsable(false) keeps BarMenuItem out of the toolbox.
	  get {
		return new Attribute[] {
		  new ToolboxBrowsableAttribute(false),
		};
	  }
	}

	#endregion

  }
}
