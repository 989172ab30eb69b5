namespace QuaneniaSoftware.Products.Bars.Design.Models {

	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents a model of a <see cref="RibbonGalleryPanel" />.
	/// </summary>
	public class RibbonGalleryPanelModel : PanelModel {

		/// <summary>
		/// Gets the identifier for the model type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonGalleryPanel");

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGalleryPanelModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonGalleryPanelModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets a model for the <see cref="RibbonGalleryPanel.FirstRowIndex" /> property.
		/// </summary>
		public static PropertyModel FirstRowIndexProperty => new PropertyModel(Type, "FirstRowIndex",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets the index of the first row that is displayed.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGalleryPanel.MaxFirstRowIndex" /> property.
		/// </summary>
		public static PropertyModel MaxFirstRowIndexProperty => new PropertyModel(Type, "MaxFirstRowIndex",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets the maximum index of the first row that can be displayed.")
		);

		/// <summary>
		/// Gets a <see cref="RibbonGalleryPanelModel" /> for the specified item.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="RibbonGalleryPanelModel" />.</returns> 
		public static new RibbonGalleryPanelModel For(ModelItem item) => For(item, i => new RibbonGalleryPanelModel(i));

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
