using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
  /// <summary>
	/// Represents a custom <see cref="ModelBase"/> for <c>OverflowingItemsControlInlinePanel</c>.
	/// </summary>
	public class OverflowingItemsControlInlinePanelModel : PanelModel {

		/// <summary>
		/// Specifies the platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Specifies type identification information for the model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/bars", @"OverflowingItemsControlInlinePanel");

		/// <summary>
		/// Initializes a new instance of the <see cref="OverflowingItemsControlInlinePanelModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that the model is based on.</param>
		protected OverflowingItemsControlInlinePanelModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets an instance of <see cref="OverflowingItemsControlInlinePanelModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The model item to return the model for.</param>
		/// <returns>An instances of <see cref="OverflowingItemsControlInlinePanelModel"/>.</returns>
		public static OverflowingItemsControlInlinePanelModel For(ModelItem item) {
			// The lambda lets the shared helper call the protected constructor. The cast throws
			// InvalidCastException if the helper returns a model of another type.
			return (OverflowingItemsControlInlinePanelModel)For<OverflowingItemsControlInlinePanelModel>(item, i => new OverflowingItemsControlInlinePanelModel(i));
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
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowingItemsControlInlinePanel.ItemSpacing"/> property.
		/// </summary>
		public static PropertyModel ItemSpacingProperty {
			get {
				// The names are unchecked strings and must match
				// OverflowingItemsControlInlinePanel exactly.
				return new PropertyModel(Type, "ItemSpacing",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the amount of space between items.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="OverflowingItemsControlInlinePanel.Orientation"/> property.
		/// </summary>
		public static PropertyModel OrientationProperty {
			get {
				// Orientation is described as settable here, while the
				// OverflowingItemsControlPanel entry calls it read-only. Each model keeps its own
				// text.
				return new PropertyModel(Type, "Orientation",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the orientation of the control.")
				);
			}
		}

	}
}
