namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.ComponentModel;
	#if CODE_ANALYSIS
	using System.Diagnostics.CodeAnalysis;
	#endif
	using System.Windows.Input;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design;

	/// <summary>
	/// Represents a design-time model of a <see cref="RibbonGroup"/>.
	/// </summary>
	public class RibbonGroupModel : ItemsControlModel {
	
		/// <summary>
		/// Type that represents an instance of <see cref="RibbonGroupModel"/>
		/// </summary>
		public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonGroup");

		/// <summary>
		/// Initializes a new instance of <see cref="RibbonGroupModel"/>
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonGroupModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the property that defines the CanAutoCollapse.
		/// </summary>
		public static PropertyModel CanAutoCollapseProperty {
			get { return new PropertyModel(Type, "CanAutoCollapse", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets if the group can be automatically collapsed when the ribbon has limited available space.")); }
		}

		/// <summary>
		/// Gets the property that defines the CanCloneToRibbonQuickAccessToolBar.
		/// </summary>
		public static PropertyModel CanCloneToRibbonQuickAccessToolBarProperty {
			get { return new PropertyModel(Type, "CanCloneToRibbonQuickAccessToolBar", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the control can be cloned to the ribbon quick-access toolbar.")); }
		}

		/// <summary>
		/// Gets the property that defines the ChildOverflowTarget.
		/// </summary>
		public static PropertyModel ChildOverflowTargetProperty {
			get { return new PropertyModel(Type, "ChildOverflowTarget", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a RibbonGroupChildOverflowTarget indicating where items overflow when in a Simplified layout mode.")); }
		}

		/// <summary>
		/// Gets the property that defines the CollapsedButtonKeyTipText.
		/// </summary>
		public static PropertyModel CollapsedButtonKeyTipTextProperty {
			get { return new PropertyModel(Type, "CollapsedButtonKeyTipText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the key tip text used to access the group when it is rendered as a collapsed button.")); }
		}

		/// <summary>
		/// Gets the property that defines the CollapsedButtonToolTip.
		/// </summary>
		public static PropertyModel CollapsedButtonToolTipProperty {
			get { return new PropertyModel(Type, "CollapsedButtonToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the tooltip for the collapsed button.")); }
		}

		/// <summary>
		/// Gets the property that defines the CornerRadius.
		/// </summary>
		public static PropertyModel CornerRadiusProperty {
			get { return new PropertyModel(Type, "CornerRadius", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the corner radius of the control's border.")); }
		}

		/// <summary>
		/// Gets the property that defines the GroupLabelMode.
		/// </summary>
		public static PropertyModel GroupLabelModeProperty {
			get { return new PropertyModel(Type, "GroupLabelMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the RibbonGroupLabelMode that specifies when the group is labeled.")); }
		}

		/// <summary>
		/// Gets the property that defines the IsAnimationEnabled.
		/// </summary>
		public static PropertyModel IsAnimationEnabledProperty {
			get { return new PropertyModel(Type, "IsAnimationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether animation is enabled.")); }
		}

		/// <summary>
		/// Gets the property that defines the IsOverflowButtonVisible.
		/// </summary>
		public static PropertyModel IsOverflowButtonVisibleProperty {
			get { return new PropertyModel(Type, "IsOverflowButtonVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the overflow button is visible.")); }
		}

		/// <summary>
		/// Gets the property that defines the IsPopupOpen.
		/// </summary>
		public static PropertyModel IsPopupOpenProperty {
			get { return new PropertyModel(Type, "IsPopupOpen", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the popup is open.")); }
		}

		/// <summary>
		/// Gets the property that defines the IsPopupPresenterAnimationEnabled.
		/// </summary>
		public static PropertyModel IsPopupPresenterAnimationEnabledProperty {
			get { return new PropertyModel(Type, "IsPopupPresenterAnimationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether popup presenter animation is enabled.")); }
		}

		/// <summary>
		/// Gets the property that defines the Key.
		/// </summary>
		public static PropertyModel KeyProperty {
			get { return new PropertyModel(Type, "Key", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")); }
		}

		/// <summary>
		/// Gets the property that defines the Label.
		/// </summary>
		public static PropertyModel LabelProperty {
			get { return new PropertyModel(Type, "Label", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.")); }
		}

		/// <summary>
		/// Gets the property that defines the LargeImageSource.
		/// </summary>
		public static PropertyModel LargeImageSourceProperty {
			get { return new PropertyModel(Type, "LargeImageSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a large image, generally 32x32 size.")); }
		}

		/// <summary>
		/// Gets the property that defines the LauncherButtonContent.
		/// </summary>
		public static PropertyModel LauncherButtonContentProperty {
			get { return new PropertyModel(Type, "LauncherButtonContent", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the launcher button.")); }
		}

		/// <summary>
		/// Gets the property that defines the LayoutMode.
		/// </summary>
		public static PropertyModel LayoutModeProperty {
			get { return new PropertyModel(Type, "LayoutMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets a RibbonLayoutMode indicating the layout mode in use.")); }
		}

		/// <summary>
		/// Gets the property that defines the OverflowButtonToolTip.
		/// </summary>
		public static PropertyModel OverflowButtonToolTipProperty {
			get { return new PropertyModel(Type, "OverflowButtonToolTip", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the tooltip for the overflow button.")); }
		}

		/// <summary>
		/// Gets the property that defines the SeparatorBrush.
		/// </summary>
		public static PropertyModel SeparatorBrushProperty {
			get { return new PropertyModel(Type, "SeparatorBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Brush to render separators.")); }
		}

		/// <summary>
		/// Gets the property that defines the SmallImageSource.
		/// </summary>
		public static PropertyModel SmallImageSourceProperty {
			get { return new PropertyModel(Type, "SmallImageSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")); }
		}

		/// <summary>
		/// Gets the property that defines the Title.
		/// </summary>
		public static PropertyModel TitleProperty {
			get { return new PropertyModel(Type, "Title", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string title, which can override the RibbonGroup.Label when displayed in screen tips and customization UI.")); }
		}

		/// <summary>
		/// Gets the property that defines the UserInterfaceDensity.
		/// </summary>
		public static PropertyModel UserInterfaceDensityProperty {
			get { return new PropertyModel(Type, "UserInterfaceDensity", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")); }
		}

		/// <summary>
		/// Gets the property that defines the VariantSize.
		/// </summary>
		public static PropertyModel VariantSizeProperty {
			get { return new PropertyModel(Type, "VariantSize", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control.")); }
		}

		/// <summary>
		/// Returns a <see cref="RibbonGroupModel"/> that represents the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The underlying model item.</param>
		/// <returns>A <see cref="RibbonGroupModel"/> that represents the specified <see cref="ModelItem"/>.</returns>
		public static RibbonGroupModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For(item, 
				i => new RibbonGroupModel(i)
			);
		}

		/// <summary>
		/// Gets or sets the underlying platform type.
		/// </summary>
		/// <value>The underlying platform type.</value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets an array of attributes for injection into the underlying platform type.
		/// </summary>
		/// <value>An array of attributes.</value>
		#if CODE_ANALYSIS
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		#endif
		public static Attribute[] TypeAttributes {
			get { return new Attribute[] { new ToolboxBrowsableAttribute(false), }; }
		}
	
	}

}
