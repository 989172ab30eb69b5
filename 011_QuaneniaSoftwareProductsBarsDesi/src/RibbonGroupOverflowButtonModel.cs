namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents a model of a <see cref="RibbonGroupOverflowButton" />.
	/// </summary>
	public class RibbonGroupOverflowButtonModel : BarPopupButtonBaseModel {

		/// <summary>
		/// Gets the identifier for the model type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonGroupOverflowButton");

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGroupOverflowButtonModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonGroupOverflowButtonModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupOverflowButton.UserInterfaceDensity" /> property.
		/// </summary>
		public static PropertyModel UserInterfaceDensityProperty => new PropertyModel(Type, "UserInterfaceDensity",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")
		);

		/// <summary>
		/// Gets a <see cref="RibbonGroupOverflowButtonModel" /> for the specified item.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="RibbonGroupOverflowButtonModel" />.</returns> 
		public static new RibbonGroupOverflowButtonModel For(ModelItem item) => For(item, i => new RibbonGroupOverflowButtonModel(i));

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
