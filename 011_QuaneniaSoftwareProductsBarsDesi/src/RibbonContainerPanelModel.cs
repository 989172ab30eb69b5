/*
 * Gives RibbonContainerPanel a designer model on top of PanelModel with no descriptors of its own,
 * only its type identifier, a toolbox-browsable attribute set to true, and a For factory that
 * wraps a ModelItem through the protected constructor.
 */
namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Policy;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.PropertyEditing;
	
	public class RibbonContainerPanelModel : PanelModel {
		
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonContainerPanel");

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
			// Returns a fresh one-element array each call, so a caller that edits the array does
			// not change what later calls get.
			get { return new Attribute[] {new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true)}; }
		}
		
#endregion

		protected RibbonContainerPanelModel(ModelItem item) : 
				base(item) {
		}
		
		public static RibbonContainerPanelModel For(ModelItem item) {
			return For<RibbonContainerPanelModel>(item, (i) => new RibbonContainerPanelModel(i));
		}
	}
}
