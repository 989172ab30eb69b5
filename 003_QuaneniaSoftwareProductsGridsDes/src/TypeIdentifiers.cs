/*
 * Holds one static, read-only TypeIdentifier for each listed type of the grids library: the
 * controls, their primitives, the property-data model and filters, and a property-editors
 * modifier. Each identifier is built from the type's full name given as a string, so design-time
 * code can name these types without a compile-time reference to them. The fields are created once,
 * when the class is first used, and are shared by every caller.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Grids.Design {
    /// <summary>
    /// Provides a list of <see cref="TypeIdentifier"/> objects that allow an object to be identified from
    /// an assembly.  This is required because an object is to be identified across multiple versions.
    /// </summary>
    public static class TypeIdentifiers {
        /// <summary>
        /// Each string must match the namespace and type name exactly, including case. The name is
        /// plain text, so the compiler cannot check it, and a renamed or moved type would leave its
        /// identifier naming a type that no longer matches.
        /// </summary>
        public static readonly TypeIdentifier PropertyGrid = new("QuaneniaSoftware.Windows.Controls.Grids.PropertyGrid");
        public static readonly TypeIdentifier PropertyGridItem = new("QuaneniaSoftware.Windows.Controls.Grids.PropertyGridItem");
        public static readonly TypeIdentifier TreeListBox = new("QuaneniaSoftware.Windows.Controls.Grids.TreeListBox");
        public static readonly TypeIdentifier TreeListBoxItem = new("QuaneniaSoftware.Windows.Controls.Grids.TreeListBoxItem");
        public static readonly TypeIdentifier TreeListView = new("QuaneniaSoftware.Windows.Controls.Grids.TreeListView");
        public static readonly TypeIdentifier TreeListViewColumn = new("QuaneniaSoftware.Windows.Controls.Grids.TreeListViewColumn");
        public static readonly TypeIdentifier TreeListViewColumnHeader = new("QuaneniaSoftware.Windows.Controls.Grids.TreeListViewColumnHeader");
        public static readonly TypeIdentifier TreeListViewItem = new("QuaneniaSoftware.Windows.Controls.Grids.TreeListViewItem");
        public static readonly TypeIdentifier TreeListViewItemCell = new("QuaneniaSoftware.Windows.Controls.Grids.TreeListViewItemCell");
        /// <summary>
        /// From here the types sit in the Primitives sub-namespace, so each string carries the
        /// extra ".Primitives" segment. Leaving it out would give a different full name.
        /// </summary>
        public static readonly TypeIdentifier FontFamilyComboBox = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.FontFamilyComboBox");
        public static readonly TypeIdentifier PropertyGridItemContentPanel = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.PropertyGridItemContentPanel");
        public static readonly TypeIdentifier PropertyGridItemRowPanel = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.PropertyGridItemRowPanel");
        public static readonly TypeIdentifier PropertyGridSummaryContentControl = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.PropertyGridSummaryContentControl");
        public static readonly TypeIdentifier TreeItemExpansionToggleButton = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeItemExpansionToggleButton");
        public static readonly TypeIdentifier TreeLineDecorator = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeLineDecorator");
        public static readonly TypeIdentifier TreeListViewColumnResizeGripper = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeListViewColumnResizeGripper");
        public static readonly TypeIdentifier TreeListViewHeaderRowPanel = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeListViewHeaderRowPanel");
        public static readonly TypeIdentifier TreeListViewItemRowPanel = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeListViewItemRowPanel");
        public static readonly TypeIdentifier TreeListViewRowPanelBase = new("QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeListViewRowPanelBase");
        /// <summary>
        /// These three identifiers use the PropertyData sub-namespace rather than Primitives.
        /// </summary>
        public static readonly TypeIdentifier PropertyModel = new("QuaneniaSoftware.Windows.Controls.Grids.PropertyData.PropertyModel");
        public static readonly TypeIdentifier PropertyModelBooleanFilter = new("QuaneniaSoftware.Windows.Controls.Grids.PropertyData.PropertyModelBooleanFilter");
        public static readonly TypeIdentifier PropertyModelStringFilter = new("QuaneniaSoftware.Windows.Controls.Grids.PropertyData.PropertyModelStringFilter");
        /// <summary>
        /// This is the only entry from the PropertyEditors sub-namespace, so its string follows
        /// that path instead.
        /// </summary>
        public static readonly TypeIdentifier PropertyGridPropertyEditorsModifier = new("QuaneniaSoftware.Windows.Controls.Grids.PropertyEditors.PropertyGridPropertyEditorsModifier");
    }
}
