/*
 * Describes the MiniToolBar control to the WPF designer: four designer properties, each with a
 * category and a description, hidden from the toolbox. It follows the same pattern as the bar
 * gallery models. A static TypeIdentifier names the control, each getter builds a fresh
 * PropertyModel for it, and For wraps a ModelItem through the protected constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	/// <summary>
	/// Builds on ItemsControlModel rather than on the gallery hierarchy. Its UserInterfaceDensity
	/// entry is therefore declared separately from the one in BarGalleryBaseModel.
	/// </summary>
	public class MiniToolBarModel : ItemsControlModel {
		protected MiniToolBarModel(ModelItem item) : base(item) {}
		public static PropertyModel CanUseMultiRowLayoutProperty { get { return new PropertyModel(Type, "CanUseMultiRowLayout", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the items can be arranged in a multi-row layout.") }); } }
		public static PropertyModel HasDropShadowProperty { get { return new PropertyModel(Type, "HasDropShadow", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the mini-toolbar displays a drop shadow.") }); } }
		public static PropertyModel SeparatorBrushProperty { get { return new PropertyModel(Type, "SeparatorBrush", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Brush to render separators.") }); } }
		public static PropertyModel UserInterfaceDensityProperty { get { return new PropertyModel(Type, "UserInterfaceDensity", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.") }); } }
		
		/// <summary>
		/// Hands ModelBase.For a lambda that calls the protected constructor, so every instance
		/// from outside comes through here.
		/// </summary>
		public static MiniToolBarModel For(ModelItem item) { return ModelBase.For<MiniToolBarModel>(item, i => new MiniToolBarModel(i)); }
		public static Type PlatformType { get; set; }
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes { get { return new Attribute[] { new ToolboxBrowsableAttribute(false) }; } }
		/// <summary>
		/// Set during type initialization, before the property getters above can read it.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "MiniToolBar");
	}
}
