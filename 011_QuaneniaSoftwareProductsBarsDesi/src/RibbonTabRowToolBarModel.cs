using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	/// <summary>
	/// Represents a design-time model of a <c>RibbonTabRowToolBar</c> control.
	/// </summary>
	public class RibbonTabRowToolBarModel : ItemsControlModel {

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonTabRowToolBarModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonTabRowToolBarModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets the <see cref="TypeIdentifier"/> for the associated platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonTabRowToolBar");

		/// <summary>
		/// Gets an instance of the model associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The item to make a model of.</param>
		/// <returns>A <see cref="RibbonTabRowToolBarModel"/> instance that models <c>RibbonTabRowToolBar</c>.</returns>
		public static RibbonTabRowToolBarModel For(ModelItem item) {
			// This class declares no property models of its own. The lambda lets the base helper
			// For<T> reach the protected constructor, and callers outside the hierarchy use this
			// method instead.
			return For<RibbonTabRowToolBarModel>(item, i => new RibbonTabRowToolBarModel(i));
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
			// A new array is built on every read, so callers cannot change a shared copy. False
			// keeps RibbonTabRowToolBar out of the designer toolbox.
			get { return new Attribute[] {
				new ToolboxBrowsableAttribute(false),
			}; }
		}

	}

}
