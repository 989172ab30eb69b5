namespace QuaneniaSoftware.Products.Grids.Design.Models
{
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.PropertyEditing;
	using System;
	using System.ComponentModel;
	using System.Windows;
	using Markup = System.Windows.Markup;
	using Media = System.Windows.Media;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>
	/// Supports visual design modeling of a <see cref="QuaneniaSoftware.Products.Controls.TreeListViewColumn"/>.
	/// </summary>
	public class TreeListViewColumnModel : ModelBase
	{
		/// <summary>
		/// Gets an instance of the underlying platform type this instance models.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the type identifier for the class modeled by this class.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "TreeListViewColumn");

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeListViewColumnModel"/> class.
		/// </summary>
		/// <param name="item"></param>
		protected TreeListViewColumnModel(ModelItem item) : base(item) { }

		/// <summary>
		/// A TreeListViewColumnAutoWidthMode that specifies which column cells are used to calculate 
		/// auto-width when Width is Auto .
		/// </summary>
		public static PropertyModel AutoWidthModeProperty
		{
			// Per its description, AutoWidthMode only applies when Width is Auto. That Width is
			// the one named by WidthProperty at the end of this class.
			get
			{
				return new PropertyModel(Type, "AutoWidthMode", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The TreeListViewColumnAutoWidthMode that specifies which column cells are used to calculate auto-width when Width is Auto.")
				});
			}
		}

		/// <summary>
		/// A nullable Boolean that indicates whether the column can be reordered by the end user.
		/// </summary>
		public static PropertyModel CanReorderProperty
		{
			get
			{
				// CanReorder, CanResize and CanToggleVisibility are nullable Booleans, so null is
				// a third value distinct from false. A plain two-state check box cannot set it.
				return new PropertyModel(Type, "CanReorder", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A nullable Boolean that indicates whether the column can be reordered by the end user.")
				});
			}
		}

		/// <summary>
		/// A nullable Boolean that indicates whether the column can be resized by the end user.
		/// </summary>
		public static PropertyModel CanResizeProperty
		{
			get
			{
				return new PropertyModel(Type, "CanResize", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A nullable Boolean that indicates whether the column can be resized by the end user.")
				});
			}
		}

		/// <summary>
		/// A nullable Boolean that indicates whether the column can have its visibility
		/// toggled by the end user.
		/// </summary>
		public static PropertyModel CanToggleVisibilityProperty
		{
			get
			{
				return new PropertyModel(Type, "CanToggleVisibility", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A nullable Boolean that indicates whether the column can have its visibility toggled by the end user.")
				});
			}
		}

		/// <summary>
		/// The <see cref="Thickness"/> of the border around cells in this column.
		/// </summary>
		public static PropertyModel CellBorderThicknessProperty
		{
			get
			{
				// The Cell entries apply to the body cells. The Header entries further down apply
				// to the header cell. Border thickness, padding and horizontal alignment are
				// separate entries for each, so setting one side leaves the other as it was.
				return new PropertyModel(Type, "CellBorderThickness", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Thickness of the border around cells in this column.")
				});
			}
		}

		/// <summary>
		/// The <see cref="HorizontalAlignment"/> of the cell content in this column.
		/// </summary>
		public static PropertyModel CellHorizontalAlignmentProperty
		{
			get
			{
				return new PropertyModel(Type, "CellHorizontalAlignment", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The HorizontalAlignment of the cell content in this column.")
				});
			}
		}

		/// <summary>
		/// The <see cref="Thickness"/> of the padding in cells in this column.
		/// </summary>
		public static PropertyModel CellPaddingProperty
		{
			get
			{
				return new PropertyModel(Type, "CellPadding", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Thickness of the padding in cells in this column.")
				});
			}
		}

		/// <summary>
		/// The <see cref="DataTemplate"/> that defines the visual representation of the column's
		/// cells.
		/// </summary>
		public static PropertyModel CellTemplateProperty
		{
			get
			{
				// CellTemplate and CellTemplateSelector are separate entries. This model holds no
				// values, so it does not decide which one is used when both are set.
				return new PropertyModel(Type, "CellTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate that defines the visual representation of the column's cells.")
				});
			}
		}

		/// <summary>
		/// The <see cref="DataTemplateSelector"/> that selects which template to use for
		/// the column's cells.
		/// </summary>
		public static PropertyModel CellTemplateSelectorProperty
		{
			get
			{
				return new PropertyModel(Type, "CellTemplateSelector", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplateSelector that selects which template to use for the column's cells.")
				});
			}
		}

		/// <summary>
		/// The <see cref="VerticalAlignment"/> of the cell content in this column.
		/// </summary>
		public static PropertyModel CellVerticalAlignmentProperty
		{
			get
			{
				return new PropertyModel(Type, "CellVerticalAlignment", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The VerticalAlignment of the cell content in this column.")
				});
			}
		}

		/// <summary>
		/// The data item to bind to for this column.
		/// </summary>
		public static PropertyModel DisplayMemberBindingProperty
		{
			get
			{
				return new PropertyModel(Type, "DisplayMemberBinding", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The data item to bind to for this column.")
				});
			}
		}

		/// <summary>
		/// The column header content.
		/// </summary>
		public static PropertyModel HeaderProperty
		{
			get
			{
				return new PropertyModel(Type, "Header", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The column header content.")
				});
			}
		}

		/// <summary>
		/// The <see cref="Thickness"/> of the border around the header cell in this column.
		/// </summary>
		public static PropertyModel HeaderCellBorderThicknessProperty
		{
			get
			{
				return new PropertyModel(Type, "HeaderCellBorderThickness", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Thickness of the border around the header cell in this column.")
				});
			}
		}

		/// <summary>
		/// The <see cref="Thickness"/> of the padding in the header cell in this column.
		/// </summary>
		public static PropertyModel HeaderCellPaddingProperty
		{
			get
			{
				return new PropertyModel(Type, "HeaderCellPadding", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Thickness of the padding in the header cell in this column.")
				});
			}
		}

		/// <summary>
		/// The <see cref="Style"/> to use for the column header container.
		/// </summary>
		public static PropertyModel HeaderContainerStyleProperty
		{
			get
			{
				return new PropertyModel(Type, "HeaderContainerStyle", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Style to use for the column header container.")
				});
			}
		}

		/// <summary>
		/// The <see cref="HorizontalAlignment"/> of the column header content.
		/// </summary>
		public static PropertyModel HeaderHorizontalAlignmentProperty
		{
			get
			{
				return new PropertyModel(Type, "HeaderHorizontalAlignment", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The HorizontalAlignment of the column header content.")
				});
			}
		}

		/// <summary>
		/// The <see cref="DataTemplate"/> that defines the visual representation of the
		/// column header.
		/// </summary>
		public static PropertyModel HeaderTemplateProperty
		{
			// As with the cell pair, the header template and template selector are independent
			// entries. Precedence between them is not decided here.
			get
			{
				return new PropertyModel(Type, "HeaderTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate that defines the visual representation of the column header.")
				});
			}
		}

		/// <summary>
		/// The <see cref="DataTemplateSelector"/> that selects which template to use for
		/// the column header.
		/// </summary>
		public static PropertyModel HeaderTemplateSelectorProperty
		{
			get
			{
				return new PropertyModel(Type, "HeaderTemplateSelector", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplateSelector that selects which template to use for the column header.")
				});
			}
		}

		/// <summary>
		/// Whether the column is visible.
		/// </summary>
		public static PropertyModel IsVisibleProperty
		{
			get
			{
				return new PropertyModel(Type, "IsVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the column is visible.")
				});
			}
		}

		/// <summary>
		/// The maximum column width.
		/// </summary>
		public static PropertyModel MaxWidthProperty
		{
			// Nothing here checks the order of MinWidth, MaxWidth and Width. This class only names
			// the properties and carries no values.
			get
			{
				return new PropertyModel(Type, "MaxWidth", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The maximum column width.")
				});
			}
		}

		/// <summary>
		/// The minimum column width.
		/// </summary>
		public static PropertyModel MinWidthProperty
		{
			get
			{
				return new PropertyModel(Type, "MinWidth", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The minimum column width.")
				});
			}
		}

		/// <summary>
		/// The column sort direction.
		/// </summary>
		public static PropertyModel SortDirectionProperty
		{
			get
			{
				// The column header model also declares SortDirection, keyed to the header's Type.
				// Editing this entry's name or description does not affect that one.
				return new PropertyModel(Type, "SortDirection", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The column sort direction.")
				});
			}
		}

		/// <summary>
		/// Custom data for the column.
		/// </summary>
		public static PropertyModel TagProperty
		{
			get
			{
				return new PropertyModel(Type, "Tag", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Custom data for the column.")
				});
			}
		}

		/// <summary>
		/// The title of the column.
		/// </summary>
		public static PropertyModel TitleProperty
		{
			get
			{
				return new PropertyModel(Type, "Title", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The title of the column.")
				});
			}
		}

		/// <summary>
		/// The column width.
		/// </summary>
		public static PropertyModel WidthProperty
		{
			get
			{
				return new PropertyModel(Type, "Width", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The column width.")
				});
			}
		}

		/// <inheritdoc />
		public new static TreeListViewColumnModel For(ModelItem item)
		{
			// Unlike the header, cell and item models, this class declares no TypeAttributes and
			// adds no ToolboxBrowsableAttribute(false). It derives from ModelBase, not a control
			// model. This For hides the inherited one and uses the delegate to reach the protected
			// constructor.
			return For<TreeListViewColumnModel>(item, delegate(ModelItem i)
			{
				return new TreeListViewColumnModel(i);
			});
		}
	}
}
