using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Grids.Design.Models {
	/// <summary>
	/// Represents the <see cref="TreeListView"/> type in design-time.
	/// </summary>
	public class TreeListViewModel : TreeListBoxModel {

		/// <summary>
		/// Gets the type identifier for the class modeled by this class.
		/// </summary>
		public new static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "TreeListView");

		/// <summary>
		/// Gets an instance of the underlying platform type this instance models.
		/// </summary>
		public new static Type PlatformType { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeListViewModel"/> class.
		/// </summary>
		/// <param name="item">The ModelItem from which the object is created.</param>
		protected TreeListViewModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Returns a <see cref="TreeListViewModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		public new static TreeListViewModel For(ModelItem item) {
			return For<TreeListViewModel>(item, delegate(ModelItem i) { return new TreeListViewModel(i); });
		}

		/// <summary>
		/// Gets or sets whether column headers are visible.
		/// </summary>
		public static PropertyModel AreColumnHeadersVisibleProperty {
			get { return new PropertyModel(Type, "AreColumnHeadersVisible", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether column headers are visible.") }); }
		}

		/// <summary>
		/// Gets or sets whether columns can be reordered by the end user.
		/// </summary>
		public static PropertyModel CanColumnsReorderProperty {
			get { return new PropertyModel(Type, "CanColumnsReorder", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether columns can be reordered by the end user.") }); }
		}

		/// <summary>
		/// Gets or sets whether columns can be resized by the end user.
		/// </summary>
		public static PropertyModel CanColumnsResizeProperty {
			get { return new PropertyModel(Type, "CanColumnsResize", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether columns can be resized by the end user.") }); }
		}

		/// <summary>
		/// Gets or sets whether columns can have their visibility toggled by the end user.
		/// </summary>
		public static PropertyModel CanColumnsToggleVisibilityProperty {
			get { return new PropertyModel(Type, "CanColumnsToggleVisibility", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether columns can have their visibility toggled by the end user.") }); }
		}

		/// <summary>
		/// Gets the height of the column header.
		/// </summary>
		public static PropertyModel ColumnHeaderHeightProperty {
			get { return new PropertyModel(Type, "ColumnHeaderHeight", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the height of the column header.") }); }
		}

		/// <summary>
		/// Gets the collection of columns in the control.
		/// </summary>
		public static PropertyModel ColumnsProperty {
			get { return new PropertyModel(Type, "Columns", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the collection of columns in the control.") }); }
		}

		/// <summary>
		/// Gets or sets the index of the columns that contains the indentation and expander button.
		/// </summary>
		public static PropertyModel ExpansionColumnIndexProperty {
			get { return new PropertyModel(Type, "ExpansionColumnIndex", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the index of the columns that contains the indentation and expander button.") }); }
		}

		/// <summary>
		/// Gets or sets the number of non-scrolling columns, that are always displayed left-most and cannot be scrolled out of visibility.
		/// </summary>
		public static PropertyModel FrozenColumnCountProperty {
			get { return new PropertyModel(Type, "FrozenColumnCount", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the number of non-scrolling columns, that are always displayed left-most and cannot be scrolled out of visibility.") }); }
		}

		/// <summary>
		/// Gets whether keyboard focus is within the content area, and not in any header area.
		/// </summary>
		public static PropertyModel IsKeyboardFocusWithinContentProperty {
			get { return new PropertyModel(Type, "IsKeyboardFocusWithinContent", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether keyboard focus is within the content area, and not in any header area.") }); }
		}

		/// <summary>
		/// Gets the ICommand that sizes all non-star width columns to fit.
		/// </summary>
		public static PropertyModel SizeAllColumnsToFitCommandProperty {
			get { return new PropertyModel(Type, "SizeAllColumnsToFitCommand", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the ICommand that sizes all non-star width columns to fit.") }); }
		}

		/// <summary>
		/// Gets or sets whether the default column header context menu is enabled.
		/// </summary>
		public static PropertyModel IsDefaultColumnHeaderContextMenuEnabledProperty {
			get { return new PropertyModel(Type, "IsDefaultColumnHeaderContextMenuEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the default column header context menu is enabled.") }); }
		}
	}
}
