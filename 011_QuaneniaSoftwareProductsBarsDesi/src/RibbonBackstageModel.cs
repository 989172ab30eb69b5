/*
 * Describes the RibbonBackstage control to the designer as named property descriptors and toolbox
 * metadata, layered on the tab-control model. Each static descriptor getter builds a new
 * PropertyModel from the shared Type identifier, a property name, the common category and a
 * description, so every read returns a separate descriptor object. A design-time item is wrapped
 * through For, which hands the base For<T> helper a factory that can reach the protected
 * constructor.
 */
namespace QuaneniaSoftware.Products.Bars.Design.Models {
	
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Policy;
	using System.ComponentModel;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using System.Windows.Media.Effects;
	using System.Windows;
	using System.Windows.Media;
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// Adds Backstage-specific descriptors to those TabControlModel supplies; an instance exists
	/// only as a wrapper around one ModelItem.
	/// </summary>
	public class RibbonBackstageModel : TabControlModel {
		
		/// <summary>
		/// The name string is the only thing tying this descriptor to a member of RibbonBackstage,
		/// so renaming that runtime property means changing the literal here too.
		/// </summary>
		public static PropertyModel CanCloseProperty {
			get { return new PropertyModel(Type, "CanClose", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the Backstage close button should be visible, and whether Esc can close Backstage.")}); }
		}
		
		public static PropertyModel CanSelectFirstTabOnOpenProperty {
			get { return new PropertyModel(Type, "CanSelectFirstTabOnOpen", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the first tab should be selected when the Backstage is opened.")}); }
		}
		
		public static PropertyModel CloseCommandProperty {
			get { return new PropertyModel(Type, "CloseCommand", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the ICommand that closes the Backstage.")}); }
		}
		
		public static PropertyModel CornerRadiusProperty {
			get { return new PropertyModel(Type, "CornerRadius", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the corner radius of the control's border.")}); }
		}
		
		public static PropertyModel HeaderBackgroundProperty {
			get { return new PropertyModel(Type, "HeaderBackground", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Brush to use for the header's background.")}); }
		}
		
		/// <summary>
		/// Its description, like those of IsCloseButtonVisible and TitleBarHeight, presents it as
		/// get-only, yet it is built exactly like the settable descriptors; nothing in this
		/// descriptor itself blocks setting it.
		/// </summary>
		public static PropertyModel IsBackdropActiveProperty {
			get { return new PropertyModel(Type, "IsBackdropActive", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the system backdrop is being rendered in the background.")}); }
		}
		
		public static PropertyModel IsCloseButtonVisibleProperty {
			get { return new PropertyModel(Type, "IsCloseButtonVisible", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the close button is visible.")}); }
		}
		
		public static PropertyModel IsOpenProperty {
			get { return new PropertyModel(Type, "IsOpen", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether Backstage is open.")}); }
		}
		
		public static PropertyModel MaxHeaderWidthProperty {
			get { return new PropertyModel(Type, "MaxHeaderWidth", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the maximum header width.")}); }
		}
		
		public static PropertyModel MinHeaderWidthProperty {
			get { return new PropertyModel(Type, "MinHeaderWidth", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the minimum header width.")}); }
		}
		
		public static PropertyModel TitleBarHeightProperty {
			get { return new PropertyModel(Type, "TitleBarHeight", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the title bar height.")}); }
		}
		
		/// <summary>
		/// The descriptor getters above read this field only when called, after static
		/// initialization has run, so it is set before any PropertyModel is built even though it is
		/// declared below them.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonBackstage");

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
			// Builds a new one-element array on each read; passing true to
			// ToolboxBrowsableAttribute lets RibbonBackstage appear in the toolbox.
			get { return new Attribute[] {new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true)}; }
		}
		
#endregion

		/// <summary>
		/// Protected so that wrappers come only through For or a subclass; the item goes unchanged
		/// to TabControlModel.
		/// </summary>
		protected RibbonBackstageModel(ModelItem item) : 
				base(item) {
		}
		
		/// <summary>
		/// The lambda passed to the generic helper is what lets base code create a
		/// RibbonBackstageModel despite the protected constructor.
		/// </summary>
		public static RibbonBackstageModel For(ModelItem item) {
			return For<RibbonBackstageModel>(item, (i) => new RibbonBackstageModel(i));
		}
	}
}
