namespace QuaneniaSoftware.Products.Grids.Design.Models
{
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.PropertyEditing;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;    
	using Markup = System.Windows.Markup;
	using Media = System.Windows.Media;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>
	/// Supports visual design modeling of a <see cref="QuaneniaSoftware.Products.Controls.TreeListViewItem"/>.
	/// </summary>
	public class TreeListViewItemModel : TreeListBoxItemModel
	{
		/// <summary>
		/// Gets an instance of the underlying platform type this instance models.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the type identifier for the class modeled by this class.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "TreeListViewItem");

		/// <summary>
		/// Gets zero or more attributes that apply to the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes { get { return new Attribute[] {
			new ToolboxBrowsableAttribute(false)
		}; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeListViewItemModel"/> class.
		/// </summary>
		/// <param name="item"></param>
		protected TreeListViewItemModel(ModelItem item) : base(item) { }

		/// <inheritdoc />
		public new static TreeListViewItemModel For(ModelItem item)
		{
			// This class declares no property models of its own and relies on those of
			// TreeListBoxItemModel. It still hides For so callers get this type, and it keeps the
			// item out of the toolbox through TypeAttributes.
			return For<TreeListViewItemModel>(item, delegate(ModelItem i)
			{
				return new TreeListViewItemModel(i);
			});
		}
	}
}
