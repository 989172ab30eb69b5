/*
 * Builds the design-time metadata table for the grid controls by overriding two hooks of
 * AttributeTableProviderBase: one yields no custom types, and the other yields a TypeMetadata
 * entry for each of 23 control, panel, model and helper types named through TypeIdentifiers. Each
 * entry pairs one type with a toolbox-visibility flag and a list of PropertyMetadata items that
 * attach Description text to properties named by string. The second method is a C# iterator, so
 * entries are built one at a time as the caller enumerates them, in the fixed order of the regions
 * below. Only PropertyGrid, TreeListBox and TreeListView are marked toolbox-browsable; every other
 * entry sets the flag to false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;


namespace QuaneniaSoftware.Products.Grids.Design {
	/// <summary>
	/// Provides design-time metadata for the grid controls.
	/// </summary>
	public class AttributeTableProvider : AttributeTableProviderBase {
		/// <summary>
		/// Gets custom meta data about types.
		/// </summary>
		/// <returns>A sequence of <see cref="TypeMetadata"/> objects.  The sequence must not contain null or duplicate entries.</returns>
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() {
			// Because the method is an iterator, yield break gives the caller an empty sequence
			// rather than null. No custom type entries are produced, so every entry in this table
			// comes from GetReflectedTypeMetadata below.
			yield break;
		}

		/// <summary>
		/// Gets reflected meta data about types to override.
		/// </summary>
		/// <returns>A sequence of <see cref="TypeMetadata"/> objects.  The sequence must not contain null or duplicate entries.</returns>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata() {
			// One local is reused for all 23 entries. The null start value is never yielded,
			// because every region assigns a new TypeMetadata before its yield return.
			TypeMetadata typeMetadata = null;
			
			#region PropertyGrid
			// Each region creates a fresh TypeMetadata instead of clearing and refilling the
			// previous one. That keeps every yielded entry a separate object. If one instance were
			// reused and mutated, the consumer would see later regions' properties and flags
			// overwrite the entries it already received, and the sequence would contain the same
			// object many times.
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyGrid);
			// Here the flag is set before the properties are added, while most later regions set
			// it after. The order makes no difference, because the entry is not handed to the
			// caller until the yield return that ends its region.
			typeMetadata.IsToolboxBrowsable = true;
			// Property names are plain strings, so the compiler does not check them against the
			// control. If a member of PropertyGrid is renamed and this string is not, the entry
			// goes on naming a member that no longer exists, and nothing here reports it.
			typeMetadata.Properties.Add(new PropertyMetadata("NameColumnIndex") { Description = "Gets the index of the name column." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueColumnIndex") { Description = "Gets the index of the value column." });
			// The Are...Browsable, Are...AutoExpanded and AreNestedCategoriesSupported entries are
			// grouped by prefix rather than listed alphabetically with the rest. Keep each name
			// unique within this entry, because the same TypeMetadata would otherwise carry two
			// descriptions for one property.
			typeMetadata.Properties.Add(new PropertyMetadata("AreAttachedPropertiesBrowsable") { Description = "Gets or sets whether attached properties are browsable and are displayed in the property grid." });
			typeMetadata.Properties.Add(new PropertyMetadata("AreCategoriesAutoExpanded") { Description = "Gets or sets whether categories are auto-expanded when they are added into the property grid." });
			typeMetadata.Properties.Add(new PropertyMetadata("AreInheritedPropertiesBrowsable") { Description = "Gets or sets whether inherited properties are browsable and are displayed in the property grid." });
			typeMetadata.Properties.Add(new PropertyMetadata("AreNestedCategoriesSupported") { Description = "Gets or sets whether nested categories are supported, using a special syntax in the category name." });
			typeMetadata.Properties.Add(new PropertyMetadata("ArePropertiesAutoExpanded") { Description = "Gets or sets whether expandable properties are auto-expanded when they are added into the property grid." });
			typeMetadata.Properties.Add(new PropertyMetadata("AreReadOnlyPropertiesBrowsable") { Description = "Gets or sets whether read-only properties are browsable and are displayed in the property grid." });
			typeMetadata.Properties.Add(new PropertyMetadata("BrowsableAttributes") { Description = "Gets or sets a list of Attribute objects that are used to determine which properties are browsable." });
			// The description text can refer to other members with dotted names, such as
			// PropertyGrid.DataObject here. These are prose only and are not checked, so a rename
			// has to be carried into the text by hand.
			typeMetadata.Properties.Add(new PropertyMetadata("CanClearDataObjectOnUnload") { Description = "Gets or sets whether the PropertyGrid.DataObject property is cleared when the property grid is unloaded." });
			// The summary-area settings are spread over this line and 52 to 54, 64 to 67. The
			// PropertyGridSummaryContentControl entry further down describes its own CanAutoSize
			// and IsResizable in matching terms, so check both places when this wording changes.
			typeMetadata.Properties.Add(new PropertyMetadata("CanSummaryAutoSize") { Description = "Gets or sets whether the user can double-tap the summary splitter to auto-size to the summary area content." });
			typeMetadata.Properties.Add(new PropertyMetadata("CategoryEditors") { Description = "Gets the category editors that can consume and display one or more properties." });
			typeMetadata.Properties.Add(new PropertyMetadata("CollectionPropertyDisplayMode") { Description = "Gets or sets a PropertyGrid.CollectionPropertyDisplayMode that indicates the display mode of collection properties." });
			typeMetadata.Properties.Add(new PropertyMetadata("DataFactory") { Description = "Gets or sets the IDataFactory used to return the data models for objects." });
			// DataObject and DataObjects on the next line are separate properties with separate
			// entries. Their names differ only by the trailing letter, so a typo in either string
			// can quietly make both entries name the same property.
			typeMetadata.Properties.Add(new PropertyMetadata("DataObject") { Description = "Gets or sets the data object for which the control displays properties." });
			typeMetadata.Properties.Add(new PropertyMetadata("DataObjects") { Description = "Gets or sets the data objects for which the control displays properties." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultCategoryItemContainerStyle") { Description = "Gets or sets a default PropertyGridItem container Style used for category models." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultCategoryEditorItemContainerStyle") { Description = "Gets or sets a default PropertyGridItem container Style used for category editor models." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultPropertyItemContainerStyle") { Description = "Gets or sets a default PropertyGridItem container Style used for property models." });
			// IsCategorized and IsReadOnly are described for the grid as a whole. PropertyModel
			// further down has its own IsReadOnly entry with different wording, and the two do not
			// conflict because they sit in different TypeMetadata objects.
			typeMetadata.Properties.Add(new PropertyMetadata("IsCategorized") { Description = "Gets or sets whether properties are categorized." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsReadOnly") { Description = "Gets or sets whether the value editors are read-only." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsSummaryResizable") { Description = "Gets or sets whether the summary area is resizable." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsSummaryToggleAllowed") { Description = "Gets or sets whether the summary area's visibility is allowed to be toggled." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsSummaryVisible") { Description = "Gets or sets whether the summary area is visible." });
			typeMetadata.Properties.Add(new PropertyMetadata("LogicalChildren") { Description = "Gets an enumerator for logical child elements of this element." });
			typeMetadata.Properties.Add(new PropertyMetadata("MiscCategoryName") { Description = "Gets or sets the name used for the miscellaneous category." });
			typeMetadata.Properties.Add(new PropertyMetadata("NameColumnMaxWidth") { Description = "Gets or sets the maximum width of the name column, which comes into play as the property grid or its columns are resized." });
			typeMetadata.Properties.Add(new PropertyMetadata("NameContainerStyle") { Description = "Gets or sets the Style to use for the name column cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("NameTemplate") { Description = "Gets or sets the DataTemplate to use for the name column cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("NameTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the name column cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("Properties") { Description = "Gets the explicitly-defined properties that should be displayed." });
			typeMetadata.Properties.Add(new PropertyMetadata("PropertyExpandability") { Description = "Gets or sets a PropertyGrid.PropertyExpandability that indicates the expandability of properties." });
			typeMetadata.Properties.Add(new PropertyMetadata("SortComparer") { Description = "Gets or sets the DataModelSortComparer to use for sorting data models." });
			typeMetadata.Properties.Add(new PropertyMetadata("SummaryHeight") { Description = "Gets or sets the height of the summary area." });
			typeMetadata.Properties.Add(new PropertyMetadata("SummaryTemplate") { Description = "Gets or sets a DataTemplate used to display the selected item in the summary area." });
			typeMetadata.Properties.Add(new PropertyMetadata("SummaryTemplateSelector") { Description = "Gets or sets a DataTemplateSelector used to select a DataTemplate, which is used to display the selected item in the summary area." });
			typeMetadata.Properties.Add(new PropertyMetadata("ToggleSummaryVisibilityCommand") { Description = "Gets the ICommand used to toggle the PropertyGrid.IsSummaryVisible property." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueContainerStyle") { Description = "Gets or sets the Style to use for the value column cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueTemplate") { Description = "Gets or sets the DataTemplate to use for the value column cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for the value column cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("AreClipboardMenuItemsEnabled") { Description = "Gets or sets whether the default item context menu should include menu items for clipboard operations such as copying a property value." });
			typeMetadata.Properties.Add(new PropertyMetadata("CopyDisplayNameCommand") { Description = "Gets the ICommand used to call the PropertyGrid.CopyDisplayName method." });
			typeMetadata.Properties.Add(new PropertyMetadata("CopyPropertyValueCommand") { Description = "Gets the ICommand used to call the PropertyGrid.CopyPropertyValue method." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsDefaultItemContextMenuEnabled") { Description = "Gets or sets whether the default context menu is enabled for property grid items." });
			typeMetadata.Properties.Add(new PropertyMetadata("PastePropertyValueCommand") { Description = "Gets the ICommand used to call the PropertyGrid.PastePropertyValue method." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultBooleanValueTemplate") { Description = "Gets or sets a DataTemplate for editing a Boolean value with a two-state CheckBox." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultBrushValueTemplate") { Description = "Gets or sets a DataTemplate for editing a Brush value with a swatch that renders the value, and a TextBox for editing the value." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultColorValueTemplate") { Description = "Gets or sets a DataTemplate for editing a Color value with a swatch that renders the value, and a TextBox for editing the value." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultExtendedStringValueTemplate") { Description = "Gets or sets a DataTemplate for editing a String value (or Object value via ValueAsString) with a TextBox and ... (ellipses) button." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultFontFamilyValueTemplate") { Description = "Gets or sets a DataTemplate for editing a FontFamily value with a ComboBox that contains system font families." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultFontStretchValueTemplate") { Description = "Gets or sets a DataTemplate for editing a FontStretch value with a ComboBox that contains font stretch options." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultFontStyleValueTemplate") { Description = "Gets or sets a DataTemplate for editing a FontStyle value with a ComboBox that contains font style options." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultFontWeightValueTemplate") { Description = "Gets or sets a DataTemplate for editing a FontWeight value with a ComboBox that contains font weight options." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultLimitedObjectValueTemplate") { Description = "Gets or sets a DataTemplate for editing an Object value with a non-editable ComboBox (drop-down only) that contains suggested options." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultLimitedStringValueTemplate") { Description = "Gets or sets a DataTemplate for editing a String value (or Object value via ValueAsString) with a non-editable ComboBox (drop-down only) that contains suggested options." });
			// The two-state and three-state CheckBox templates are separate entries. Boolean and
			// nullable Boolean each get their own description, and neither one falls back to the
			// other.
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultNullableBooleanValueTemplate") { Description = "Gets or sets a DataTemplate for editing a nullable Boolean with a three-state CheckBox." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultStringNameTemplate") { Description = "Gets or sets a DataTemplate with a read-only TextBlock that can be used for name column cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultStringValueTemplate") { Description = "Gets or sets a DataTemplate for editing a String value (or Object value via ValueAsString) with a TextBox." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultSuggestedStringValueTemplate") { Description = "Gets or sets a DataTemplate for editing a String value (or Object value via ValueAsString) with an editable ComboBox that contains suggested options." });
			typeMetadata.Properties.Add(new PropertyMetadata("ImmediateStringValueTemplate") { Description = "Gets or sets a DataTemplate that is the same as PropertyGrid.DefaultStringValueTemplate, but the edited string value is immediately updated as text is typed instead of only on focus loss." });
			// The PropertyGridPropertyEditorsModifier entry at the end of the method also lists a
			// property named PropertyEditors. Each is scoped to its own TypeMetadata, so the
			// shared name does not collide.
			typeMetadata.Properties.Add(new PropertyMetadata("PropertyEditors") { Description = "Gets the PropertyEditorCollection that contains property editor definitions specifically for this property grid instance." });
			yield return typeMetadata;
			#endregion
			
			#region PropertyGridItem
			// PropertyGridItem gets three appearance properties and is kept off the toolbox.
			// Setting the flag after the Add calls, as here, has the same effect as setting it
			// first, because the entry is only handed out at the yield return.
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyGridItem);
			typeMetadata.Properties.Add(new PropertyMetadata("GridLineBrush") { Description = "Gets or sets the Brush used for row grid lines." });
			typeMetadata.Properties.Add(new PropertyMetadata("IndentIndicatorBackground") { Description = "Gets or sets the Brush used for the indent indicator background." });
			// IsInactiveSelectionVisible is the only behaviour flag among the three
			// PropertyGridItem entries; the other two are Brush settings.
			typeMetadata.Properties.Add(new PropertyMetadata("IsInactiveSelectionVisible") { Description = "Gets or sets whether an inactive selection is visible." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListBox
			// TreeListBox is the second of the three toolbox-browsable entries. Its 24 properties
			// cover filtering, empty-state content, indentation, dragging, selection and tree
			// lines.
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListBox);
			typeMetadata.IsToolboxBrowsable = true;
			typeMetadata.Properties.Add(new PropertyMetadata("AutoExpandItemsOnFilter") { Description = "Gets or sets whether to auto-expand to items that are included by a filter when TreeListBox.IsFilterActive is true." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanDragItems") { Description = "Gets or sets whether to allow dragging of selected items." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanExpandAll") { Description = "Gets whether any expand all operations can occur." });
			typeMetadata.Properties.Add(new PropertyMetadata("DataFilter") { Description = "Gets or sets the IDataFilter to use when TreeListBox.IsFilterActive is true." });
			typeMetadata.Properties.Add(new PropertyMetadata("EmptyContent") { Description = "Gets or sets the content to display when there are no items visible in the control." });
			typeMetadata.Properties.Add(new PropertyMetadata("EmptyContentTemplate") { Description = "Gets or sets the DataTemplate to display when there are no items visible in the control." });
			typeMetadata.Properties.Add(new PropertyMetadata("IndentIncrement") { Description = "Gets or sets the incremental amount by which to indent an item for each depth level." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsDataVirtualizationEnabled") { Description = "Gets or sets whether data virtualization is enabled." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsEmpty") { Description = "Gets whether the control is currently empty (doesn't contain any visible items)." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsFilterActive") { Description = "Gets or sets whether a filter is currently active." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsKeyboardFocusWithinContent") { Description = "Gets whether keyboard focus is within the content area, and not in any header area." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsRootItemVisible") { Description = "Gets or sets whether the TreeListBox.RootItem is visible, or whether its children are the top-level node items." });
			typeMetadata.Properties.Add(new PropertyMetadata("ItemAdapter") { Description = "Gets or sets the TreeListBoxItemAdapter that adapts items with the UI by providing child items, expansion states, etc." });
			typeMetadata.Properties.Add(new PropertyMetadata("MultiDragKind") { Description = "Gets or sets a TreeMultiDragKind that indicates the dragging support when multiple items are involved." });
			typeMetadata.Properties.Add(new PropertyMetadata("PathSeparator") { Description = "Gets or sets the delimiter string that the tree item full path uses." });
			typeMetadata.Properties.Add(new PropertyMetadata("RootItem") { Description = "Gets or sets the root item to display in the control." });
			typeMetadata.Properties.Add(new PropertyMetadata("TopLevelIndent") { Description = "Gets or sets the amount by which to indent a top-level item." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanSelectItemOnFocus") { Description = "Gets or sets whether an item is selected when it receives focus." });
			typeMetadata.Properties.Add(new PropertyMetadata("MultiSelectionKind") { Description = "Gets or sets a TreeMultiSelectionKind that indicates the selection support when multiple items are involved." });
			typeMetadata.Properties.Add(new PropertyMetadata("SelectionMode") { Description = "Gets or sets a TreeListBox.SelectionMode that indicates the selection behavior." });
			typeMetadata.Properties.Add(new PropertyMetadata("SelectedItem") { Description = "Gets or sets the primary selected item." });
			typeMetadata.Properties.Add(new PropertyMetadata("SelectedItems") { Description = "Gets the collection of selected items." });
			typeMetadata.Properties.Add(new PropertyMetadata("AssemblyInfo") { Description = "Gets the AssemblyInfo to use." });
			// HasTreeLines is the only tree-lines switch in this method. The TreeLineBrush entries
			// on TreeListBoxItem and TreeLineDecorator describe the brush, not whether lines are
			// drawn.
			typeMetadata.Properties.Add(new PropertyMetadata("HasTreeLines") { Description = "Gets or sets whether tree lines should be rendered in TreeListBox and TreeListView controls." });
			yield return typeMetadata;
			#endregion
			
			#region TreeListBoxItem
			// TreeListBoxItem is not browsable in the toolbox and gets ten item-level properties:
			// expansion, selection, indent, drop indicator and styling.
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListBoxItem);
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultActionCommand") { Description = "Gets or sets the ICommand to execute when this node is double-tapped or Enter is pressed while it's focused." });
			typeMetadata.Properties.Add(new PropertyMetadata("DropIndicatorArea") { Description = "Gets a TreeItemDropArea that specifies the drop indicator to display." });
			typeMetadata.Properties.Add(new PropertyMetadata("IndentAmount") { Description = "Gets or sets the amount that this item's content is indented." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsExpandable") { Description = "Gets or sets whether the node is capable of being expanded or collapsed." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsExpanded") { Description = "Gets or sets whether the node is expanded." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsSelectable") { Description = "Gets or sets whether the node is capable of being selected." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsSelected") { Description = "Gets or sets whether the node is selected." });
			typeMetadata.Properties.Add(new PropertyMetadata("ToggleExpansionButtonStyle") { Description = "Gets or sets the Style to use for the toggle expansion button." });
			typeMetadata.Properties.Add(new PropertyMetadata("InnerBorderThickness") { Description = "Gets or sets the Thickness of the inner border." });
			typeMetadata.Properties.Add(new PropertyMetadata("TreeLineBrush") { Description = "Gets or sets the Brush to use to render the tree lines." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListView
			// TreeListView is the last of the three toolbox-browsable entries. Its eleven
			// properties describe the column header row and column behaviour for the whole
			// control; per-column settings belong to the TreeListViewColumn entry that follows.
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListView);
			typeMetadata.IsToolboxBrowsable = true;
			typeMetadata.Properties.Add(new PropertyMetadata("AreColumnHeadersVisible") { Description = "Gets or sets whether column headers are visible." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanColumnsReorder") { Description = "Gets or sets whether columns can be reordered by the end user." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanColumnsResize") { Description = "Gets or sets whether columns can be resized by the end user." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanColumnsToggleVisibility") { Description = "Gets or sets whether columns can have their visibility toggled by the end user." });
			typeMetadata.Properties.Add(new PropertyMetadata("ColumnHeaderHeight") { Description = "Gets the height of the column header." });
			typeMetadata.Properties.Add(new PropertyMetadata("Columns") { Description = "Gets the collection of columns in the control." });
			// ExpansionColumnIndex and FrozenColumnCount are both column positions counted within
			// the Columns collection registered on the line above.
			typeMetadata.Properties.Add(new PropertyMetadata("ExpansionColumnIndex") { Description = "Gets or sets the index of the columns that contains the indentation and expander button." });
			typeMetadata.Properties.Add(new PropertyMetadata("FrozenColumnCount") { Description = "Gets or sets the number of non-scrolling columns, that are always displayed left-most and cannot be scrolled out of visibility." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsKeyboardFocusWithinContent") { Description = "Gets whether keyboard focus is within the content area, and not in any header area." });
			typeMetadata.Properties.Add(new PropertyMetadata("SizeAllColumnsToFitCommand") { Description = "Gets the ICommand that sizes all non-star width columns to fit." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsDefaultColumnHeaderContextMenuEnabled") { Description = "Gets or sets whether the default column header context menu is enabled." });
			yield return typeMetadata;
			#endregion
			
			#region TreeListViewColumn
			// TreeListViewColumn has 33 entries, listed in alphabetical order from ActualWidth to
			// Width. Keeping new names in that order makes a duplicate easy to spot before it is
			// added.
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListViewColumn);
			typeMetadata.Properties.Add(new PropertyMetadata("ActualWidth") { Description = "Gets the actual width of the column." });
			typeMetadata.Properties.Add(new PropertyMetadata("AutoWidthMode") { Description = "Gets or sets the TreeListViewColumnAutoWidthMode that specifies which column cells are used to calculate auto-width when TreeListViewColumn.Width is Auto." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanReorder") { Description = "Gets or sets whether the column can be reordered by the end user." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanResize") { Description = "Gets or sets whether the column can be resized by the end user." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanToggleVisibility") { Description = "Gets or sets whether the column can have its visibility toggled by the end user." });
			typeMetadata.Properties.Add(new PropertyMetadata("CellBorderThickness") { Description = "Gets or sets the Thickness of the border around cells in this column." });
			typeMetadata.Properties.Add(new PropertyMetadata("CellContainerStyle") { Description = "Gets or sets the Style that defines the visual representation of the column's cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("CellHorizontalAlignment") { Description = "Gets or sets the HorizontalAlignment of the cell content in this column." });
			typeMetadata.Properties.Add(new PropertyMetadata("CellPadding") { Description = "Gets or sets the Thickness of the padding in cells in this column." });
			typeMetadata.Properties.Add(new PropertyMetadata("CellTemplate") { Description = "Gets or sets the DataTemplate that defines the visual representation of the column's cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("CellTemplateSelector") { Description = "Gets or sets the DataTemplateSelector that selects which template to use for the column's cells." });
			typeMetadata.Properties.Add(new PropertyMetadata("CellVerticalAlignment") { Description = "Gets or sets the VerticalAlignment of the cell content in this column." });
			// ClipX, Index, IsFrozen and IsResizeGripperEnabled are described as get-only, while
			// most other column entries are get-or-set.
			typeMetadata.Properties.Add(new PropertyMetadata("ClipX") { Description = "Gets the clip x-location." });
			typeMetadata.Properties.Add(new PropertyMetadata("DisplayMemberBinding") { Description = "Gets or sets the data item to bind to for this column." });
			typeMetadata.Properties.Add(new PropertyMetadata("Header") { Description = "Gets or sets the column header content." });
			typeMetadata.Properties.Add(new PropertyMetadata("HeaderCellBorderThickness") { Description = "Gets or sets the Thickness of the border around the header cell in this column." });
			typeMetadata.Properties.Add(new PropertyMetadata("HeaderCellPadding") { Description = "Gets or sets the Thickness of the padding in the header cell in this column." });
			typeMetadata.Properties.Add(new PropertyMetadata("HeaderContainerStyle") { Description = "Gets or sets the Style to use for the column header container." });
			typeMetadata.Properties.Add(new PropertyMetadata("HeaderHorizontalAlignment") { Description = "Gets or sets the HorizontalAlignment of the column header content." });
			typeMetadata.Properties.Add(new PropertyMetadata("HeaderTemplate") { Description = "Gets or sets the DataTemplate that defines the visual representation of the column header." });
			typeMetadata.Properties.Add(new PropertyMetadata("HeaderTemplateSelector") { Description = "Gets or sets the DataTemplateSelector that selects which template to use for the column header." });
			typeMetadata.Properties.Add(new PropertyMetadata("Index") { Description = "Gets the index of the column within its owner control." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsFrozen") { Description = "Gets whether the column is frozen." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsResizeGripperEnabled") { Description = "Gets whether the column's resize gripper is enabled." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsVisible") { Description = "Gets or sets whether the column is visible." });
			typeMetadata.Properties.Add(new PropertyMetadata("MaxWidth") { Description = "Gets or sets the maximum column width." });
			typeMetadata.Properties.Add(new PropertyMetadata("MinWidth") { Description = "Gets or sets the minimum column width." });
			typeMetadata.Properties.Add(new PropertyMetadata("SizeToFitCommand") { Description = "Gets the ICommand that adjusts the width of the column to fit all of its contents." });
			typeMetadata.Properties.Add(new PropertyMetadata("SortDirection") { Description = "Gets or sets the column sort direction." });
			typeMetadata.Properties.Add(new PropertyMetadata("Tag") { Description = "Gets or sets custom data for the column." });
			typeMetadata.Properties.Add(new PropertyMetadata("Title") { Description = "Gets or sets the string title of the column, used in context menus and other secondary UI, but not visible within the column itself." });
			typeMetadata.Properties.Add(new PropertyMetadata("ToggleVisibilityCommand") { Description = "Gets the ICommand that can be used to toggle the column's visibility." });
			typeMetadata.Properties.Add(new PropertyMetadata("Width") { Description = "Gets or sets the column width." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListViewColumnHeader
			// TreeListViewColumnHeader has six state and role properties. DropIndicatorArea,
			// IsResizeGripperEnabled and SortDirection reuse names registered on other types,
			// which is allowed because each name is scoped to its own TypeMetadata.
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListViewColumnHeader);
			typeMetadata.Properties.Add(new PropertyMetadata("DropIndicatorArea") { Description = "Gets a TreeItemDropArea that specifies the drop indicator to display." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsDragging") { Description = "Gets whether the control is being dragged." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsPressed") { Description = "Gets whether the control is pressed." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsResizeGripperEnabled") { Description = "Gets whether the resizing header gripper is enabled." });
			typeMetadata.Properties.Add(new PropertyMetadata("Role") { Description = "Gets or sets a TreeListViewColumnHeaderRole that indicates the role of the column header." });
			typeMetadata.Properties.Add(new PropertyMetadata("SortDirection") { Description = "Gets or sets the column sort direction." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListViewItem
			// TreeListViewItem adds no property descriptions. Its entry only turns off the toolbox
			// flag, so the type still takes part in the table with an empty Properties list.
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListViewItem);
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListViewItemCell
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListViewItemCell);
			typeMetadata.Properties.Add(new PropertyMetadata("Column") { Description = "Gets the TreeListViewColumn in which the cell resides." });
			typeMetadata.Properties.Add(new PropertyMetadata("IndentAmount") { Description = "Gets or sets the amount that this cell's content is indented." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsResizeGripperEnabled") { Description = "Gets whether the resizing header gripper is enabled." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region FontFamilyComboBox
			// FontFamilyComboBox, like the two panel entries that follow, has no properties and
			// exists here only to hide the type from the toolbox.
			typeMetadata = new TypeMetadata(TypeIdentifiers.FontFamilyComboBox);
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region PropertyGridItemContentPanel
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyGridItemContentPanel);
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region PropertyGridItemRowPanel
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyGridItemRowPanel);
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region PropertyGridSummaryContentControl
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyGridSummaryContentControl);
			typeMetadata.Properties.Add(new PropertyMetadata("CanAutoSize") { Description = "Gets or sets whether the gripper auto-sizes to its content when it is double-tapped." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsResizable") { Description = "Gets or sets whether the gripper is visible and the control can be resized." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeItemExpansionToggleButton
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeItemExpansionToggleButton);
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeLineDecorator
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeLineDecorator);
			typeMetadata.Properties.Add(new PropertyMetadata("TreeLineBrush") { Description = "Gets or sets the Brush to use to render the tree lines." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListViewColumnResizeGripper
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListViewColumnResizeGripper);
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListViewHeaderRowPanel
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListViewHeaderRowPanel);
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListViewItemRowPanel
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListViewItemRowPanel);
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region TreeListViewRowPanelBase
			// TreeListViewRowPanelBase is the only panel entry with a property. Orientation is
			// described as get-only, and the text names the nested
			// TreeListViewRowPanelBase.Orientation type.
			typeMetadata = new TypeMetadata(TypeIdentifiers.TreeListViewRowPanelBase);
			typeMetadata.Properties.Add(new PropertyMetadata("Orientation") { Description = "Gets the TreeListViewRowPanelBase.Orientation of the child element layout." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region PropertyModel
			// PropertyModel is the largest entry at 48 properties, listed almost entirely in
			// alphabetical order. It is a data model rather than a visual control, and like every
			// entry except the three controls it is kept off the toolbox.
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyModel);
			typeMetadata.Properties.Add(new PropertyMetadata("AddChildCommand") { Description = "Gets the ICommand used to add a new child into to an associated collection/parent." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanAddChild") { Description = "Gets whether a new child can be added to an associated collection/parent." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanAutoConfigure") { Description = "Gets or sets whether the property can be auto-configured based on a simple Binding on its PropertyModel.Value property." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanAutoDispose") { Description = "Gets whether the data model should be automatically disposed when it is removed from a parent data model." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanRemove") { Description = "Gets whether the property can be removed from an associated collection/parent." });
			typeMetadata.Properties.Add(new PropertyMetadata("CanResetValue") { Description = "Gets or sets whether the property can be reset to its default value." });
			typeMetadata.Properties.Add(new PropertyMetadata("Category") { Description = "Gets or sets a category for the property." });
			typeMetadata.Properties.Add(new PropertyMetadata("Children") { Description = "Gets the collection of child data models." });
			typeMetadata.Properties.Add(new PropertyMetadata("Converter") { Description = "Gets or sets the TypeConverter to use for the property." });
			typeMetadata.Properties.Add(new PropertyMetadata("DefaultValue") { Description = "Gets or sets the default value to use for a reset operation." });
			// Here the constructor string "Description" is the name of PropertyModel's own
			// Description property, and the initializer is the text attached to it. The two uses
			// of the word are unrelated, so renaming one must not touch the other.
			typeMetadata.Properties.Add(new PropertyMetadata("Description") { Description = "Gets or sets the description of the data model, often displayed in a summary area or a tooltip." });
			typeMetadata.Properties.Add(new PropertyMetadata("DisplayName") { Description = "Gets or sets the name to use when displaying the data model, often the same as Name." });
			typeMetadata.Properties.Add(new PropertyMetadata("HasStandardValues") { Description = "Gets whether the property supports StandardValues." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsExpanded") { Description = "Gets or sets whether the data model is expanded." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsHostReadOnly") { Description = "Gets or sets whether the host UI control (e.g. a property grid) is read-only." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsImmutable") { Description = "Gets whether the PropertyModel.Value's child properties, if any, are capable of being edited." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsLimitedToStandardValues") { Description = "Gets or sets whether the PropertyModel.Value property can only be set to one of the values defined by the PropertyModel.StandardValues property." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsMergeable") { Description = "Gets whether the property can be merged when presenting multiple objects." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsModified") { Description = "Gets or sets whether the data model has been modified." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsReadOnly") { Description = "Gets whether UI for editing the property value is read-only." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsRoot") { Description = "Gets whether the data model is the root." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsSelected") { Description = "Gets or sets whether the data model is selected." });
			typeMetadata.Properties.Add(new PropertyMetadata("IsValueReadOnly") { Description = "Gets or sets whether the PropertyModel.Value property is read-only." });
			typeMetadata.Properties.Add(new PropertyMetadata("NamePropertyEditor") { Description = "Gets or sets the PropertyEditor, if any, that was used to select the DataTemplate for showing the property display name." });
			typeMetadata.Properties.Add(new PropertyMetadata("NameTemplate") { Description = "Gets or sets the DataTemplate to use for showing the property display name." });
			typeMetadata.Properties.Add(new PropertyMetadata("NameTemplateKey") { Description = "Gets the resource key that references a DataTemplate to use for showing the property display name." });
			typeMetadata.Properties.Add(new PropertyMetadata("NameTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for showing the property display name." });
			typeMetadata.Properties.Add(new PropertyMetadata("RemoveCommand") { Description = "Gets the ICommand used to remove the property from an associated collection/parent." });
			typeMetadata.Properties.Add(new PropertyMetadata("ResetValueCommand") { Description = "Gets the ICommand used to reset the property value to its default value." });
			typeMetadata.Properties.Add(new PropertyMetadata("ShouldNotifyParentOnValueChange") { Description = "Gets whether the property should notify its parent property when the PropertyModel.Value changes." });
			typeMetadata.Properties.Add(new PropertyMetadata("SortComparer") { Description = "Gets or sets the DataModelSortComparer to use for sorting this data model's children." });
			typeMetadata.Properties.Add(new PropertyMetadata("SortImportance") { Description = "Gets or sets a DataModelSortImportance that indicates the sort importance of this data model." });
			typeMetadata.Properties.Add(new PropertyMetadata("SortOrder") { Description = "Gets or sets a numeric sort order for sorting the data model within other data models of the same sort importance." });
			typeMetadata.Properties.Add(new PropertyMetadata("StandardValues") { Description = "Gets or sets the standard list of values for the PropertyModel.Value property." });
			typeMetadata.Properties.Add(new PropertyMetadata("StandardValuesAsStrings") { Description = "Gets or sets the standard list of values for the PropertyModel.ValueAsString property as a list of strings." });
			typeMetadata.Properties.Add(new PropertyMetadata("StandardValuesDisplayMemberPath") { Description = "Gets or sets the display member path for PropertyModel.StandardValues when PropertyModel.IsLimitedToStandardValues is true." });
			typeMetadata.Properties.Add(new PropertyMetadata("StandardValuesSelectedValuePath") { Description = "Gets or sets the selected value path for PropertyModel.StandardValues when PropertyModel.IsLimitedToStandardValues is true." });
			typeMetadata.Properties.Add(new PropertyMetadata("Target") { Description = "Gets or sets the target object that owns the property." });
			typeMetadata.Properties.Add(new PropertyMetadata("TargetType") { Description = "Gets or sets the Type of the PropertyModel.Target property." });
			typeMetadata.Properties.Add(new PropertyMetadata("Value") { Description = "Gets or sets the property value." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueAsString") { Description = "Gets or sets the property value in a string representation." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValuePropertyEditor") { Description = "Gets or sets the PropertyEditor, if any, that was used to select the DataTemplate for editing the property value." });
			typeMetadata.Properties.Add(new PropertyMetadata("Values") { Description = "Gets the property values, of which there will only be more than one if this is a merged property." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueTemplate") { Description = "Gets or sets the DataTemplate to use for editing the property value." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueTemplateKey") { Description = "Gets the resource key that references a DataTemplate to use for editing the property value." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueTemplateKind") { Description = "Gets or sets the DefaultValueTemplateKind that specifies a default value cell template to use for editing the property value." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueTemplateSelector") { Description = "Gets or sets the DataTemplateSelector to use for editing the property value." });
			typeMetadata.Properties.Add(new PropertyMetadata("ValueType") { Description = "Gets or sets the Type of the PropertyModel.Value property." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region PropertyModelBooleanFilter
			// The two filter entries both register a property named Source. They differ only in
			// whether the examined IPropertyModel property is boolean or string.
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyModelBooleanFilter);
			typeMetadata.Properties.Add(new PropertyMetadata("Source") { Description = "Gets or sets the IPropertyModel boolean property to examine with this filter." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region PropertyModelStringFilter
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyModelStringFilter);
			typeMetadata.Properties.Add(new PropertyMetadata("Source") { Description = "Gets or sets the IPropertyModel string property to examine with this filter." });
			typeMetadata.IsToolboxBrowsable = false;
			yield return typeMetadata;
			#endregion
			
			#region PropertyGridPropertyEditorsModifier
			// PropertyGridPropertyEditorsModifier has two properties. The description of Clear
			// sets the order: the collection is cleared first, then PropertyEditors is appended.
			typeMetadata = new TypeMetadata(TypeIdentifiers.PropertyGridPropertyEditorsModifier);
			typeMetadata.Properties.Add(new PropertyMetadata("Clear") { Description = "Gets or sets whether to clear the collection before appending anything." });
			typeMetadata.Properties.Add(new PropertyMetadata("PropertyEditors") { Description = "Gets the property editors to append to the collection." });
			typeMetadata.IsToolboxBrowsable = false;
			// This is the last yield return. After it the iterator finishes, and the caller's next
			// MoveNext returns false having received 23 entries in total.
			yield return typeMetadata;
			#endregion
		}
	}
}
