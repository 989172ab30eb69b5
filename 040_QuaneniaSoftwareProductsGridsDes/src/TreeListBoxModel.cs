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
	/// Supports visual design modeling of a <see cref="QuaneniaSoftware.Products.Controls.TreeListBox"/>.
	/// </summary>
	public class TreeListBoxModel : ItemsControlModel
	{
		/// <summary>
		/// Gets an instance of the underlying platform type this instance models.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the type identifier for the class modeled by this class.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "TreeListBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeListBoxModel"/> class.
		/// </summary>
		/// <param name="item"></param>
		protected TreeListBoxModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Whether to auto-expand to items that are included by a filter.
		/// </summary>
		public static PropertyModel AutoExpandItemsOnFilterProperty
		{
			// Every read of this property builds a new PropertyModel with a new attribute array,
			// and nothing is cached, so two reads never return the same instance. The same holds
			// for every property model in these classes.
			get
			{
				// The control's member is named only by this string, so a rename on the control is
				// not caught at compile time; keep the string and the control property in step.
				// The DescriptionAttribute text is a separate copy of the summary above, so
				// editing one does not change the other.
				return new PropertyModel(Type, "AutoExpandItemsOnFilter", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether to auto-expand to items that are included by a filter.")
				});
			}
		}

		/// <summary>
		/// Whether to allow dragging of selected items.
		/// </summary>
		public static PropertyModel CanDragItemsProperty
		{
			get
			{
				// All entries share CommonPropertiesCategoryName, so they are grouped under one
				// category. A different CategoryAttribute on one entry moves only that entry.
				return new PropertyModel(Type, "CanDragItems", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether to allow dragging of selected items.")
				});
			}
		}

		/// <summary>
		/// Whether an item is selected when it receives focus.
		/// </summary>
		public static PropertyModel CanSelectItemOnFocusProperty
		{
			get
			{
				return new PropertyModel(Type, "CanSelectItemOnFocus", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether an item is selected when it receives focus.")
				});
			}
		}

		/// <summary>
		/// The <see cref="IDataFilter"/> to use when <see cref="TreeListBox.IsFilterActive"/>
		/// is <c>True</c>.
		/// </summary>
		public static PropertyModel DataFilterProperty
		{
			get
			{
				// This description names IsFilterActive, which is modeled by
				// IsFilterActiveProperty below. Renaming either property leaves this text out of
				// date.
				return new PropertyModel(Type, "DataFilter", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The IDataFilter to use when IsFilterActive is true.")
				});
			}
		}

		/// <summary>
		/// The content to display when there are no items visible in the control.
		/// </summary>
		public static PropertyModel EmptyContentProperty
		{
			get
			{
				return new PropertyModel(Type, "EmptyContent", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The content to display when there are no items visible in the control.")
				});
			}
		}

		/// <summary>
		/// The <see cref="DataTemplate"/> to display when there are no items visible in
		/// the control.
		/// </summary>
		public static PropertyModel EmptyContentTemplateProperty
		{
			get
			{
				return new PropertyModel(Type, "EmptyContentTemplate", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The DataTemplate to display when there are no items visible in the control.")
				});
			}
		}

		/// <summary>
		/// Gets or sets whether tree lines should be rendered in <see cref="TreeListBox"/>
		/// and <see cref="TreeListView"/> controls.
		/// </summary>
		public static PropertyModel HasTreeLinesProperty
		{
			get
			{
				return new PropertyModel(Type, "HasTreeLines", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether tree lines should be rendered in TreeListBox and TreeListView controls.")
				});
			}
		}

		/// <summary>
		/// The incremental amount by which to indent an item for each depth level.
		/// </summary>
		public static PropertyModel IndentationIncrementProperty
		{
			get
			{
				return new PropertyModel(Type, "IndentationIncrement", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The incremental amount by which to indent an item for each depth level.")
				});
			}
		}

		/// <summary>
		/// Whether data virtualization is enabled.
		/// </summary>
		public static PropertyModel IsDataVirtualizationEnabledProperty
		{
			get
			{
				return new PropertyModel(Type, "IsDataVirtualizationEnabled", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether data virtualization is enabled.")
				});
			}
		}

		/// <summary>
		/// Whether the control is currently empty (doesn't contain any visible items).
		/// </summary>
		public static PropertyModel IsEmptyProperty
		{
			get
			{
				return new PropertyModel(Type, "IsEmpty", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the control is currently empty (doesn't contain any visible items).")
				});
			}
		}

		/// <summary>
		/// Whether a filter is currently active.
		/// </summary>
		public static PropertyModel IsFilterActiveProperty
		{
			get
			{
				return new PropertyModel(Type, "IsFilterActive", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether a filter is currently active.")
				});
			}
		}

		/// <summary>
		/// Whether the <see cref="TreeListBox.RootItem"/> is visible, or whether
		/// its <see cref="TreeListBoxItem.Items"/> are the top-level node items.
		/// </summary>
		public static PropertyModel IsRootItemVisibleProperty
		{
			get
			{
				// This description and the summary above are worded differently. The
				// DescriptionAttribute text is the one given to the designer.
				return new PropertyModel(Type, "IsRootItemVisible", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the RootItem is visible, or whether its children are the top-level node items.")
				});
			}
		}

		/// <summary>
		/// The <see cref="TreeListBoxItemAdapter"/> that adapts items with the UI
		/// by providing child items, expansion states, etc.
		/// </summary>
		public static PropertyModel ItemAdapterProperty
		{
			get
			{
				return new PropertyModel(Type, "ItemAdapter", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The TreeListBoxItemAdapter that adapts items with the UI by providing child items, expansion states, etc.")
				});
			}
		}

		/// <summary>
		/// A <see cref="TreeMultiDragKind"/> that indicates the dragging support when
		/// multiple items are involved.
		/// </summary>
		public static PropertyModel MultiDragKindProperty
		{
			get
			{
				return new PropertyModel(Type, "MultiDragKind", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A TreeMultiDragKind that indicates the dragging support when multiple items are involved.")
				});
			}
		}

		/// <summary>
		/// A <see cref="TreeMultiSelectionKind"/> that indicates the selection support
		/// when multiple items are involved.
		/// </summary>
		public static PropertyModel MultiSelectionKindProperty
		{
			get
			{
				return new PropertyModel(Type, "MultiSelectionKind", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A TreeMultiSelectionKind that indicates the selection support when multiple items are involved.")
				});
			}
		}

		/// <summary>
		/// The delimiter string that the tree item full path uses.
		/// </summary>
		public static PropertyModel PathSeparatorProperty
		{
			get
			{
				return new PropertyModel(Type, "PathSeparator", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The delimiter string that the tree item full path uses.")
				});
			}
		}

		/// <summary>
		/// The root item to display in the control.
		/// </summary>
		public static PropertyModel RootItemProperty
		{
			get
			{
				return new PropertyModel(Type, "RootItem", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The root item to display in the control.")
				});
			}
		}

		/// <summary>
		/// A <see cref="SelectionMode"/> that indicates the selection behavior.
		/// </summary>
		public static PropertyModel SelectionModeProperty
		{
			get
			{
				return new PropertyModel(Type, "SelectionMode", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A SelectionMode that indicates the selection behavior.")
				});
			}
		}

		/// <summary>
		/// The primary selected item.
		/// </summary>
		public static PropertyModel SelectedItemProperty
		{
			get
			{
				return new PropertyModel(Type, "SelectedItem", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The primary selected item.")
				});
			}
		}

		/// <summary>
		/// The amount by which to indent a top-level item.
		/// </summary>
		public static PropertyModel TopLevelIndentationProperty
		{
			get
			{
				return new PropertyModel(Type, "TopLevelIndentation", new Attribute[] {
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The amount by which to indent a top-level item.")
				});
			}
		}

		/// <inheritdoc />
		public new static TreeListBoxModel For(ModelItem item)
		{
			// This hides the inherited For so callers get a TreeListBoxModel without a cast. The
			// factory delegate is needed because the constructor is protected: the generic For<T>,
			// declared outside this class, cannot call it. A delegate written inside the class
			// can.
			return For<TreeListBoxModel>(item, delegate(ModelItem i)
			{
				// The item goes straight to the base constructor. This class declares no instance
				// fields, so all instance state comes from that item.
				return new TreeListBoxModel(i);
			});
		}
	}
}
