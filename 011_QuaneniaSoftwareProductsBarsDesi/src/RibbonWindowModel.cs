using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents a design-time model of a <c>RibbonWindow</c> control.
	/// </summary>
	public class RibbonWindowModel : WindowModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonWindowModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonWindowModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Ribbon</c> property.
		/// </summary>
		public static PropertyModel RibbonProperty {
			// Ribbon is described with "Gets" only, because it reports the window's primary
			// Ribbon. The getter builds a new PropertyModel on each read under the shared common
			// category.
			get { return new PropertyModel(Type, "Ribbon", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the primary Ribbon in the window.")); }
		}

		/// <summary>
		/// Gets the <see cref="TypeIdentifier"/> for the associated platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonWindow");

		/// <summary>
		/// Gets an instance of the model associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The item to make a model of.</param>
		/// <returns>A <see cref="RibbonWindowModel"/> instance that models <c>RibbonWindow</c>.</returns>
		public static RibbonWindowModel For(ModelItem item) {
			// This model derives from WindowModel rather than ItemsControlModel. As in the other
			// models, the lambda lets the base helper For<T> call the protected constructor.
			return For<RibbonWindowModel>(item, i => new RibbonWindowModel(i));
		}
		
		/// <summary>
		/// Gets or sets the underlying <see cref="Type"/> of control being modeled.
		/// </summary>
		/// <value>The underlying <see cref="Type"/>.</value>
		/// <remarks>
		/// Use this property when the underlying <see cref="Type"/> of the element being modelled is different than the <see cref="ModelBase.Type"/>.
		/// For example, if the element being modelled is derived from a platform type that they may have changed the meaning of some properties on but
		/// they may still want similarly named properties in the <see cref="ModelBase"/> derived classes to be available and meaningful.
		/// </remarks>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the optional additional attributes that apply to the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// A fresh array is returned on each read, so a caller's change affects no one else.
			// False keeps RibbonWindow out of the designer toolbox.
			get { return new Attribute[] {
				new ToolboxBrowsableAttribute(false),
			}; }
		}

	}

}
