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
	/// Supports visual design modeling of a <see cref="QuaneniaSoftware.Products.Controls.TreeListViewColumnHeader"/>.
	/// </summary>
	public class TreeListViewColumnHeaderModel : ContentControlModel
	{
		/// <summary>
		/// Gets an instance of the underlying platform type this instance models.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the type identifier for the class modeled by this class.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "TreeListViewColumnHeader");

		/// <summary>
		/// Gets zero or more attributes that apply to the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes { get { return new Attribute[] {
			new ToolboxBrowsableAttribute(false)
		}; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeListViewColumnHeaderModel"/> class.
		/// </summary>
		/// <param name="item"></param>
		protected TreeListViewColumnHeaderModel(ModelItem item) : base(item) { }

		/// <summary>
		/// A TreeListViewColumnHeaderRole that indicates the role of the column header.
		/// </summary>
		public static PropertyModel RoleProperty
		{
			// TypeAttributes returns ToolboxBrowsableAttribute(false), which keeps the column
			// header out of the toolbox. The array is rebuilt on each read, so a caller changing
			// it affects no one else.
			get
			{
				return new PropertyModel(Type, "Role", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A TreeListViewColumnHeaderRole that indicates the role of the column header.")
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
				// TreeListViewColumnModel also declares SortDirection, but that entry is keyed to
				// the column's Type and this one to the header's. They are separate entries.
				return new PropertyModel(Type, "SortDirection", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The column sort direction.")
				});
			}
		}

		/// <inheritdoc />
		public new static TreeListViewColumnHeaderModel For(ModelItem item)
		{
			// This hides the inherited For so callers get this model type. The delegate reaches
			// the protected constructor from inside the class.
			return For<TreeListViewColumnHeaderModel>(item, delegate(ModelItem i)
			{
				return new TreeListViewColumnHeaderModel(i);
			});
		}
	}
}
