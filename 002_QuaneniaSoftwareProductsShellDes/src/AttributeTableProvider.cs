/*
 * Describes three shell controls to the Visual Studio designer by overriding the two metadata
 * hooks of AttributeTableProviderBase. GetCustomTypeMetadata yields nothing, so all metadata comes
 * from GetReflectedTypeMetadata. That method is a C# iterator: its TypeMetadata objects are built
 * one at a time, in order, only as the caller enumerates them, and they are keyed by the shared
 * identifiers in TypeIdentifiers. ShellListView and ShellTreeListBox are shown in the toolbox and
 * get per-property descriptions. ShellEditableContentControl is hidden from the toolbox.
 */
namespace QuaneniaSoftware.Products.Shell.Design {
	using System.Collections.Generic;
	using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

	/// <summary>
	/// Provides attribute table information to the Visual Studio Designer.
	/// </summary>
	public class AttributeTableProvider : AttributeTableProviderBase {
		
		/// <summary>
		/// When overridden in a derived class, returns the custom type metadata to supplement the reflected metadata.
		/// </summary>
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() {
			// This design-time provider only injects reflected metadata
			yield break;
		}

		/// <summary>
		/// Returns the reflected type metadata.
		/// </summary>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata() {
			// ShellListView metadata. The braces after Properties are a collection initializer, so
			// each PropertyMetadata is added to the collection the TypeMetadata already holds;
			// this only works if that collection exists once the object is constructed. Property
			// names are plain strings the compiler does not check, so renaming a property on the
			// control means editing the matching string here by hand.
			yield return new TypeMetadata(TypeIdentifiers.ShellListView) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("AssemblyInfo") {
						// Descriptions are literal text. References such as
						// ShellListView.RootShellFolder or DataTemplate are written out as words,
						// not resolved links, so renaming those members does not update this text.
						// The entries in this list are ordered alphabetically by property name,
						// and a new entry can be placed by the same rule.
						Description = "Gets the AssemblyInfo to use." },
					new PropertyMetadata("CanExpandAll") {
						Description = "Gets whether any expand all operations can occur." },
					new PropertyMetadata("CanIncludeFiles") {
						Description = "Gets or sets whether files should be displayed." },
					new PropertyMetadata("CanIncludeFolders") {
						Description = "Gets or sets whether folders should be displayed." },
					new PropertyMetadata("CanIncludeLinks") {
						Description = "Gets or sets whether links should be displayed." },
					new PropertyMetadata("CanNavigateIntoChildFolders") {
						Description = "Gets or sets whether the default action for folders should be to navigate into the child folder." },
					new PropertyMetadata("CanResetSortOnRootShellFolderChange") {
						Description = "Gets or sets whether the list's sort should be reset when changing the ShellListView.RootShellFolder." },
					new PropertyMetadata("CanUseThumbnails") {
						Description = "Gets or sets whether thumbnail images can be used in place of icons when available." },
					new PropertyMetadata("ColumnHeaderTemplate") {
						Description = "Gets or sets the DataTemplate to use for rendering column headers." },
					new PropertyMetadata("DefaultShellService") {
						Description = "Gets or sets the default IShellService that should be used when ShellListView.RootShellFolderParsingName or ShellListView.RootSpecialFolderKind are set." },
					new PropertyMetadata("DetailsLayoutModeItemTemplate") {
						Description = "Gets or sets the DataTemplate to use as the ItemTemplate when the ShellListView.LayoutMode is Details." },
					new PropertyMetadata("ExtraLargeIconsLayoutModeItemTemplate") {
						Description = "Gets or sets the DataTemplate to use as the ItemTemplate when the ShellListView.LayoutMode is ExtraLargeIcons." },
					new PropertyMetadata("IsDefaultItemContextMenuEnabled") {
						Description = "Gets or sets whether the default context menu is enabled for shell objects." },
					new PropertyMetadata("IsRenamingEnabled") {
						Description = "Gets or sets whether objects can be renamed." },
					new PropertyMetadata("LargeIconsLayoutModeItemTemplate") {
						Description = "Gets or sets the DataTemplate to use as the ItemTemplate when the ShellListView.LayoutMode is LargeIcons." },
					new PropertyMetadata("LayoutMode") {
						Description = "Gets or sets a ShellListViewLayoutMode value indicating the item layout mode." },
					new PropertyMetadata("ListLayoutModeItemTemplate") {
						Description = "Gets or sets the DataTemplate to use as the ItemTemplate when the ShellListView.LayoutMode is List." },
					new PropertyMetadata("MediumIconsLayoutModeItemTemplate") {
						Description = "Gets or sets the DataTemplate to use as the ItemTemplate when the ShellListView.LayoutMode is MediumIcons." },
					new PropertyMetadata("RootShellFolder") {
						Description = "Gets or sets the root IShellObject to display." },
					new PropertyMetadata("RootShellFolderParsingName") {
						Description = "Gets or sets the root folder's full parsing name (commonly the same as the file system path), if known." },
					new PropertyMetadata("RootSpecialFolderKind") {
						Description = "Gets or sets the SpecialFolderKind that indicates the root special folder to display." },
					new PropertyMetadata("SmallIconsLayoutModeItemTemplate") {
						Description = "Gets or sets the DataTemplate to use as the ItemTemplate when the ShellListView.LayoutMode is SmallIcons." },
					new PropertyMetadata("SortDirection") {
						Description = "Gets or sets the ColumnSortDirection that indicates the current sort direction." },
					new PropertyMetadata("SortShellPropertyKey") {
						Description = "Gets or sets the Key of the IShellProperty whose column should be sorted." }
				}
			};
			// ShellTreeListBox metadata is a separate list. It repeats several ShellListView
			// entries with matching wording but adjusted class prefixes, so changing a shared
			// description means editing both lists. It has no layout, template or sort entries. It
			// adds selection, MoveUpCommand and new-folder menu entries, which reflect the tree
			// control's own members.
			yield return new TypeMetadata(TypeIdentifiers.ShellTreeListBox) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("AssemblyInfo") {
						// This creates a new PropertyMetadata instead of reusing the ShellListView
						// one, so each TypeMetadata owns its own property objects. Changing one
						// control's entry leaves the other control's entry unchanged.
						Description = "Gets the AssemblyInfo to use." },
					new PropertyMetadata("CanExpandAll") {
						Description = "Gets whether any expand all operations can occur." },
					new PropertyMetadata("CanIncludeFiles") {
						Description = "Gets or sets whether files should be displayed." },
					new PropertyMetadata("CanIncludeLinks") {
						Description = "Gets or sets whether links should be displayed." },
					new PropertyMetadata("DefaultShellService") {
						Description = "Gets or sets the default IShellService that should be used when ShellTreeListBox.RootShellFolderParsingName or ShellTreeListBox.RootSpecialFolderKind are set." },
					new PropertyMetadata("IsDefaultItemContextMenuEnabled") {
						Description = "Gets or sets whether the default context menu is enabled for shell objects." },
					new PropertyMetadata("IsNewFolderContextMenuItemAllowed") {
						Description = "Gets or sets whether a \"New / Folder\" menu item can be injected into the context menu for file system folders." },
					new PropertyMetadata("IsRenamingEnabled") {
						Description = "Gets or sets whether objects can be renamed." },
					new PropertyMetadata("MoveUpCommand") {
						Description = "Gets the ICommand used to move the ShellTreeListBox.SelectedShellObject up a level." },
					new PropertyMetadata("RootShellFolder") {
						Description = "Gets or sets the root IShellObject to display." },
					new PropertyMetadata("RootShellFolderParsingName") {
						Description = "Gets or sets the root folder's full parsing name (commonly the same as the file system path), if known." },
					new PropertyMetadata("RootSpecialFolderKind") {
						Description = "Gets or sets the SpecialFolderKind that indicates the root special folder to display." },
					new PropertyMetadata("SelectedShellObject") {
						Description = "Gets or sets the primary IShellObject that is selected in this control." },
					new PropertyMetadata("SelectedShellObjectEditingName") {
						Description = "Gets or sets the ShellTreeListBox.SelectedShellObject's full user-friendly editing name (commonly the same as the file system path), if known." }
				}
			};
			// Yielded last, this entry only sets IsToolboxBrowsable to false and adds no property
			// descriptions. Because the method is an iterator, this object is created only if the
			// caller enumerates past the two toolbox controls.
			yield return new TypeMetadata(TypeIdentifiers.ShellEditableContentControl) {
				IsToolboxBrowsable = false
			};
		}
	}
}
