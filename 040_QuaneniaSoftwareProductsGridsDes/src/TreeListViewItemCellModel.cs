namespace QuaneniaSoftware.Products.Grids.Design.Models
{
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.PropertyEditing;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;    
	using Markup = System.Windows.Markup;
	using Media = System.Windows.Media;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>
	/// Supports visual design modeling of a <see cref="QuaneniaSoftware.Products.Controls.TreeListViewItemCell"/>.
	/// </summary>
	public class TreeListViewItemCellModel : ControlModel
	{
		/// <summary>
		/// Gets an instance of the underlying platform type this instance models.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the type identifier for the class modeled by this class.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "TreeListViewItemCell");

		/// <summary>
		/// Gets zero or more attributes that apply to the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes { get { return new Attribute[] {
			new ToolboxBrowsableAttribute(false)
		}; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeListViewItemCellModel"/> class.
		/// </summary>
		/// <param name="item"></param>
		protected TreeListViewItemCellModel(ModelItem item) : base(item) { }

		/// <summary>
		/// The child element.
		/// </summary>
		public static PropertyModel ChildProperty
		{
			// TypeAttributes returns ToolboxBrowsableAttribute(false), so the cell is kept out of
			// the toolbox. The Child entry names only the property; this model holds no element.
			get
			{
				return new PropertyModel(Type, "Child", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The child element.")
				});
			}
		}

		/// <summary>
		/// The amount that this cell's content is indented.
		/// </summary>
		public static PropertyModel IndentAmountProperty
		{
			// IndentAmount is a per-cell entry. Nothing in this class ties it to the
			// IndentationIncrement or TopLevelIndentation entries of TreeListBoxModel.
			get
			{
				return new PropertyModel(Type, "IndentAmount", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The amount that this cell's content is indented.")
				});
			}
		}

		/// <inheritdoc />
		public new static TreeListViewItemCellModel For(ModelItem item)
		{
			// This hides the inherited For so callers get a TreeListViewItemCellModel. The
			// delegate reaches the protected constructor, which the generic For<T> cannot call
			// directly.
			return For<TreeListViewItemCellModel>(item, delegate(ModelItem i)
			{
				return new TreeListViewItemCellModel(i);
			});
		}
	}
}
