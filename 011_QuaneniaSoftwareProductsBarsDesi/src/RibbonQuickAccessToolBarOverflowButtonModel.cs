namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents a model of a <see cref="RibbonQuickAccessToolBarOverflowButton" />.
	/// </summary>
	public class RibbonQuickAccessToolBarOverflowButtonModel : ButtonModel {

		/// <summary>
		/// Gets the identifier for the model type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonQuickAccessToolBarOverflowButton");

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonQuickAccessToolBarOverflowButtonModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonQuickAccessToolBarOverflowButtonModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets a model for the <see cref="RibbonQuickAccessToolBarOverflowButton.KeyTipText" /> property.
		/// </summary>
		public static PropertyModel KeyTipTextProperty => new PropertyModel(Type, "KeyTipText",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the key tip text used to access the control.")
		);

		/// <summary>
		/// Gets a <see cref="RibbonQuickAccessToolBarOverflowButtonModel" /> for the specified item.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="RibbonQuickAccessToolBarOverflowButtonModel" />.</returns> 
		public static new RibbonQuickAccessToolBarOverflowButtonModel For(ModelItem item) => For(item, i => new RibbonQuickAccessToolBarOverflowButtonModel(i));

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
