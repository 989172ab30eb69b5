using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Grids;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace QuaneniaSoftware.Products.Grids.Design.Models {
	/// <summary>
	/// Represents the <see cref="TreeListBoxItem"/> type in design-time.
	/// </summary>
	public class TreeListBoxItemModel : ContentControlModel {

		/// <summary>
		/// This uses the same XAML namespace as the PropertyGrid identifier, so both controls must
		/// be mapped under it. Only the type name tells the two apart. Every PropertyModel in this
		/// class is keyed on this value.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/grids", "TreeListBoxItem");
		/// <summary>
		/// This has no initializer, so it stays null until some caller assigns it.
		/// </summary>
		public static Type PlatformType { get; set; }
		
		/// <summary>
		/// CA1819 warns when a property returns an array. The getter below builds a new array on
		/// every read, so a caller that edits the returned array cannot change what the next caller
		/// receives.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// ToolboxBrowsable(false) keeps the item out of the designer toolbox. It does not
			// affect XAML use or the property metadata below.
			get { return new Attribute[] { new ToolboxBrowsableAttribute(false) }; }
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TreeListBoxItemModel"/> class.
		/// </summary>
		/// <param name="item">The ModelItem from which the object is created.</param>
		protected TreeListBoxItemModel(ModelItem item) : base(item) { }
		
		/// <summary>
		/// Returns a <see cref="TreeListBoxItemModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for which to return a corresponding model.</param>
		/// <returns>A <see cref="TreeListBoxItemModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static TreeListBoxItemModel For(ModelItem item) {
			// As in the grid model, the factory delegate is needed because the constructor is
			// protected. A null item is passed straight to ModelBase.For.
			return ModelBase.For<TreeListBoxItemModel>(item, delegate(ModelItem i) { return new TreeListBoxItemModel(i); });
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.DefaultActionCommand"/> property.
		/// </summary>
		public static PropertyModel DefaultActionCommandProperty {
			// Every entry here uses the inherited CommonPropertiesCategoryName, so all nine item
			// properties share one designer category. Each name string must be kept in step with
			// the control's property name by hand, because nothing checks it at compile time.
			get { return new PropertyModel(Type, "DefaultActionCommand", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand to execute when this node is double-tapped or Enter is pressed while it's focused.") }); }
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.DropIndicatorArea"/> property.
		/// </summary>
		public static PropertyModel DropIndicatorAreaProperty {
			get { return new PropertyModel(Type, "DropIndicatorArea", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The TreeItemDropArea that specifies the drop indicator to display.") }); }
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.IndentAmount"/> property.
		/// </summary>
		public static PropertyModel IndentAmountProperty {
			get { return new PropertyModel(Type, "IndentAmount", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The amount that this item's content is indented.") }); }
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.InnerBorderThickness"/> property.
		/// </summary>
		public static PropertyModel InnerBorderThicknessProperty {
			get { return new PropertyModel(Type, "InnerBorderThickness", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The thickness of the inner border.") }); }
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.IsExpandable"/> property.
		/// </summary>
		public static PropertyModel IsExpandableProperty {
			get { return new PropertyModel(Type, "IsExpandable", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the node is capable of being expanded or collapsed.") }); }
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.IsExpanded"/> property.
		/// </summary>
		public static PropertyModel IsExpandedProperty {
			get { return new PropertyModel(Type, "IsExpanded", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the node is expanded.") }); }
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.IsSelected"/> property.
		/// </summary>
		public static PropertyModel IsSelectedProperty {
			get { return new PropertyModel(Type, "IsSelected", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the node is selected.") }); }
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.ToggleExpansionButtonStyle"/> property.
		/// </summary>
		public static PropertyModel ToggleExpansionButtonStyleProperty {
			get { return new PropertyModel(Type, "ToggleExpansionButtonStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Style to use for the toggle expansion button.") }); }
		}
		
		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <see cref="TreeListBoxItem.TreeLineBrush"/> property.
		/// </summary>
		public static PropertyModel TreeLineBrushProperty {
			get { return new PropertyModel(Type, "TreeLineBrush", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Brush to use to render the tree lines.") }); }
		}

	}

}
