/*
 * Provides designer metadata for RibbonContextualTabGroup on top of ControlModel: descriptors for
 * its key, label and title, plus a toolbox setting and a wrapping factory. Each descriptor getter
 * builds a new PropertyModel from the shared Type identifier, a member name, the common category
 * and a description. Instances come only from For, which passes a factory for the protected
 * constructor to the base helper.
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
	
	/// <summary>
	/// Holds no state of its own; all data lives in the wrapped ModelItem passed to the base.
	/// </summary>
	public class RibbonContextualTabGroupModel : ControlModel {
		
		public static PropertyModel KeyProperty {
			get { return new PropertyModel(Type, "Key", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")}); }
		}
		
		public static PropertyModel LabelProperty {
			get { return new PropertyModel(Type, "Label", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.")}); }
		}
		
		public static PropertyModel TitleProperty {
			// The description refers to RibbonContextualTabGroup.Label, described by LabelProperty
			// above; the texts are independent literals, so they must be kept in step by hand.
			get { return new PropertyModel(Type, "Title", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string title, which can override the RibbonContextualTabGroup.Label when displayed in screen tips and customization UI.")}); }
		}
		
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonContextualTabGroup");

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
			// false keeps the group out of the toolbox; a new array is built on each read.
			get { return new Attribute[] {new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false)}; }
		}
		
#endregion

		protected RibbonContextualTabGroupModel(ModelItem item) : 
				base(item) {
		}
		
		/// <summary>
		/// The lambda lets base code reach the protected constructor while callers use only this
		/// static entry point.
		/// </summary>
		public static RibbonContextualTabGroupModel For(ModelItem item) {
			return For<RibbonContextualTabGroupModel>(item, (i) => new RibbonContextualTabGroupModel(i));
		}
	}
}
