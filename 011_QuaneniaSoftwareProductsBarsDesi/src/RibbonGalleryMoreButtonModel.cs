using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
  /// <summary>
	/// Represents a custom <see cref="ModelBase"/> for <c>RibbonGalleryMoreButton</c>.
	/// </summary>
	public class RibbonGalleryMoreButtonModel : BarPopupButtonBaseModel {

		/// <summary>
		/// Specifies the platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Specifies type identification information for the model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/bars", @"RibbonGalleryMoreButton");

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGalleryMoreButtonModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that the model is based on.</param>
		protected RibbonGalleryMoreButtonModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets an instance of <see cref="RibbonGalleryMoreButtonModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The model item to return the model for.</param>
		/// <returns>An instances of <see cref="RibbonGalleryMoreButtonModel"/>.</returns>
		public static RibbonGalleryMoreButtonModel For(ModelItem item) {
			// This static For hides the base class's For. Calling it through this class yields a
			// RibbonGalleryMoreButtonModel, with the same cast rule as the base.
			return (RibbonGalleryMoreButtonModel)For<RibbonGalleryMoreButtonModel>(item, i => new RibbonGalleryMoreButtonModel(i));
		}

		/// <summary>
		/// Provides a collection of custom attributes that can be used to extend the design experience for the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// The array is rebuilt on every access. ToolboxBrowsableAttribute(false) keeps the
				// button out of the toolbox.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="RibbonGalleryMoreButton.UserInterfaceDensity"/> property.
		/// </summary>
		public static PropertyModel UserInterfaceDensityProperty {
			get {
				// Type here is this class's own identifier, which hides the base field. Properties
				// inherited from BarPopupButtonBaseModel still use the base identifier.
				return new PropertyModel(Type, "UserInterfaceDensity",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")
				);
			}
		}

	}
}
