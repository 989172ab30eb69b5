using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
  /// <summary>
	/// Represents a custom <see cref="ModelBase"/> for <c>OverflowingItemsControlOverflowPanel</c>.
	/// </summary>
	public class OverflowingItemsControlOverflowPanelModel : PanelModel {

		/// <summary>
		/// Specifies the platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Specifies type identification information for the model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/bars", @"OverflowingItemsControlOverflowPanel");

		/// <summary>
		/// Initializes a new instance of the <see cref="OverflowingItemsControlOverflowPanelModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that the model is based on.</param>
		protected OverflowingItemsControlOverflowPanelModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets an instance of <see cref="OverflowingItemsControlOverflowPanelModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The model item to return the model for.</param>
		/// <returns>An instances of <see cref="OverflowingItemsControlOverflowPanelModel"/>.</returns>
		public static OverflowingItemsControlOverflowPanelModel For(ModelItem item) {
			// The lambda lets the shared helper call the protected constructor. The cast throws
			// InvalidCastException if a model of another type is returned.
			return (OverflowingItemsControlOverflowPanelModel)For<OverflowingItemsControlOverflowPanelModel>(item, i => new OverflowingItemsControlOverflowPanelModel(i));
		}

		/// <summary>
		/// Provides a collection of custom attributes that can be used to extend the design experience for the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// Each access builds a new array, and ToolboxBrowsableAttribute(false) keeps the
				// panel out of the toolbox.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowingItemsControlOverflowPanel.ItemSpacing"/> property.
		/// </summary>
		public static PropertyModel ItemSpacingProperty {
			get {
				// ItemSpacing is the only property described for this panel. Its name string must
				// match the runtime member exactly.
				return new PropertyModel(Type, "ItemSpacing",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the amount of space between items.")
				);
			}
		}

  }
}
