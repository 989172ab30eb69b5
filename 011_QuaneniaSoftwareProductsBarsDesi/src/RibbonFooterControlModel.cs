/*
 * Gives RibbonFooterControl a designer model on top of ContentControlModel with one descriptor,
 * for its Kind member, built fresh from the shared Type identifier on each read. A toolbox
 * attribute hides it from the toolbox, and For wraps a ModelItem through the protected
 * constructor.
 */
namespace QuaneniaSoftware.Products.Bars.Design.Models {
	
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Policy;
	using System.ComponentModel;
	using System;
	using System.Windows;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System.Windows.Controls;
	using System.Diagnostics.CodeAnalysis;
	
	public class RibbonFooterControlModel : ContentControlModel {
		
		public static PropertyModel KindProperty {
			// The name Kind must match the runtime member exactly, since this literal is the only
			// link between descriptor and property.
			get { return new PropertyModel(Type, "Kind", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a RibbonFooterKind indicating the kind of footer, which determines its appearance.")}); }
		}
		
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonFooterControl");

#region PlatformType

		/// <summary>
		/// The platform <see cref="Type"/>.
		/// </summary>
		public static Type PlatformType { get; set; }

#endregion

#region TypeAttributes

		/// <summary>
		/// Gets an array of attributes for the <see cref="Type"/> type.
		/// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// false keeps the footer out of the toolbox; each read returns a new one-element
			// array.
			get { return new Attribute[] {new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false)}; }
		}
		
#endregion

		protected RibbonFooterControlModel(ModelItem item) : 
				base(item) {
		}
		
		public static RibbonFooterControlModel For(ModelItem item) {
			return For<RibbonFooterControlModel>(item, (i) => new RibbonFooterControlModel(i));
		}
	}
}
