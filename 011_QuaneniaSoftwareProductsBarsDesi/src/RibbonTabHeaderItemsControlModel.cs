namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents a model of a <see cref="RibbonTabHeaderItemsControl" />.
	/// </summary>
	public class RibbonTabHeaderItemsControlModel : ItemsControlModel {

		/// <summary>
		/// Gets the identifier for the model type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonTabHeaderItemsControl");

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonTabHeaderItemsControlModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonTabHeaderItemsControlModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.IsTabContentVisible" /> property.
		/// </summary>
		public static PropertyModel IsTabContentVisibleProperty => new PropertyModel(Type, "IsTabContentVisible",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets whether tab content is visible.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.IsMinimizedPopupOpen" /> property.
		/// </summary>
		public static PropertyModel IsMinimizedPopupOpenProperty => new PropertyModel(Type, "IsMinimizedPopupOpen",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets whether the minimized popup is currently open.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.MinimizedPopupBackground" /> property.
		/// </summary>
		public static PropertyModel MinimizedPopupBackgroundProperty => new PropertyModel(Type, "MinimizedPopupBackground",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the Brush for the minimized popup's background.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.MinimizedPopupBorderBrush" /> property.
		/// </summary>
		public static PropertyModel MinimizedPopupBorderBrushProperty => new PropertyModel(Type, "MinimizedPopupBorderBrush",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the Brush for the minimized popup's border.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.MinimizedPopupBorderThickness" /> property.
		/// </summary>
		public static PropertyModel MinimizedPopupBorderThicknessProperty => new PropertyModel(Type, "MinimizedPopupBorderThickness",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the Thickness of the minimized popup's border.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.MinimizedPopupContent" /> property.
		/// </summary>
		public static PropertyModel MinimizedPopupContentProperty => new PropertyModel(Type, "MinimizedPopupContent",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the content in the minimized popup.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.MinimizedPopupCornerRadius" /> property.
		/// </summary>
		public static PropertyModel MinimizedPopupCornerRadiusProperty => new PropertyModel(Type, "MinimizedPopupCornerRadius",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the CornerRadius of the minimized popup's border.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.MinimizedPopupForeground" /> property.
		/// </summary>
		public static PropertyModel MinimizedPopupForegroundProperty => new PropertyModel(Type, "MinimizedPopupForeground",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the Brush for the minimized popup's foreground.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeaderItemsControl.MinimizedPopupPadding" /> property.
		/// </summary>
		public static PropertyModel MinimizedPopupPaddingProperty => new PropertyModel(Type, "MinimizedPopupPadding",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the Thickness of the minimized popup's padding.")
		);

		/// <summary>
		/// Gets a <see cref="RibbonTabHeaderItemsControlModel" /> for the specified item.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="RibbonTabHeaderItemsControlModel" />.</returns> 
		public static new RibbonTabHeaderItemsControlModel For(ModelItem item) => For(item, i => new RibbonTabHeaderItemsControlModel(i));

		/// <summary>
		/// Gets the type that should be used to compile the XAML when targeting a platform other than SilverLight.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the attributes for the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes => new Attribute[] {
			new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
		};
	}
}
