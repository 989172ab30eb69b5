/*
 * Design-time model for the shell list view control. Each static PropertyModel getter names one
 * ShellListView property, files it under the shared CommonPropertiesCategoryName category and
 * attaches a description. RegisterModelMetadata finds these getters by reflection, as the public
 * static PropertyModel properties declared on this class. It keeps the matching ShellListView
 * properties visible with these attributes and hides every other public property declared directly
 * on the control. PlatformType must be set, as ProductMetadataStore.RegisterPlatformTypes does,
 * before RegisterAssemblyMetadata runs; while it is null the model is not registered.
 */
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Windows.Controls.Shell;

namespace QuaneniaSoftware.Products.Shell.Design.Models {

    /// <summary>
    /// Represents a strongly-typed ShellListView that can be used for design-time.
    /// </summary>
    public class ShellListViewModel : ItemsControlModel {

        /// <summary>
        /// The type identifier for this class.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/shell", "ShellListView");

        /// <summary>
        /// Initializes a new instance of the ShellListViewModel class.
        /// </summary>
        protected ShellListViewModel(ModelItem item) : base(item) {
        }

        /// <summary>
        /// Gets the CanIncludeFiles property.
        /// </summary>
        public static PropertyModel CanIncludeFilesProperty {
            // Each read builds a new PropertyModel. The name string must match a ShellListView
            // property exactly; otherwise the real property stays in the hide set and disappears
            // from the designer.
            get { return new PropertyModel(Type, "CanIncludeFiles", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether files should be displayed.") }); }
        }

        /// <summary>
        /// Gets the CanIncludeFolders property.
        /// </summary>
        public static PropertyModel CanIncludeFoldersProperty {
            // Registering the property here is what keeps it out of the hidden-property list;
            // removing a getter from this class hides the control's property.
            get { return new PropertyModel(Type, "CanIncludeFolders", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether folders should be displayed.") }); }
        }

        /// <summary>
        /// Gets the CanIncludeLinks property.
        /// </summary>
        public static PropertyModel CanIncludeLinksProperty {
            // All three CanInclude* entries share one category, so the designer shows the file,
            // folder and link filters together.
            get { return new PropertyModel(Type, "CanIncludeLinks", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether links should be displayed.") }); }
        }

        /// <summary>
        /// Gets the CanNavigateIntoChildFolders property.
        /// </summary>
        public static PropertyModel CanNavigateIntoChildFoldersProperty {
            // The name is the key: RegisterModelMetadata removes it from the control's hide set,
            // then applies this category and description to the property of the same name.
            get { return new PropertyModel(Type, "CanNavigateIntoChildFolders", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the default action for folders should be to navigate into the child folder.") }); }
        }

        /// <summary>
        /// Gets the CanResetSortOnRootShellFolderChange property.
        /// </summary>
        public static PropertyModel CanResetSortOnRootShellFolderChangeProperty {
            // Because the description mentions RootShellFolder, that property is also registered
            // below so both stay visible.
            get { return new PropertyModel(Type, "CanResetSortOnRootShellFolderChange", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the list's sort should be reset when changing the RootShellFolder.") }); }
        }

        /// <summary>
        /// Gets the CanUseThumbnails property.
        /// </summary>
        public static PropertyModel CanUseThumbnailsProperty {
            // A getter with no matching instance property on the control is still applied, using
            // the "Get" plus name fallback in AttributeCallbackBuilderExtensions.
            get { return new PropertyModel(Type, "CanUseThumbnails", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether thumbnail images can be used in place of icons when available.") }); }
        }

        /// <summary>
        /// Gets the ColumnHeaderTemplate property.
        /// </summary>
        public static PropertyModel ColumnHeaderTemplateProperty {
            // Template properties are surfaced in the same common category as the behavior flags
            // rather than in a separate group.
            get { return new PropertyModel(Type, "ColumnHeaderTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use for rendering column headers.") }); }
        }

        /// <summary>
        /// Gets the DefaultShellService property.
        /// </summary>
        public static PropertyModel DefaultShellServiceProperty {
            // Kept visible together with RootShellFolderParsingName and RootSpecialFolderKind, the
            // two properties its description depends on.
            get { return new PropertyModel(Type, "DefaultShellService", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The default IShellService that should be used when RootShellFolderParsingName or RootSpecialFolderKind are set.") }); }
        }

        /// <summary>
        /// Gets the DetailsLayoutModeItemTemplate property.
        /// </summary>
        public static PropertyModel DetailsLayoutModeItemTemplateProperty {
            // The first of five per-layout item template entries; each pairs with one LayoutMode
            // value named in its description.
            get { return new PropertyModel(Type, "DetailsLayoutModeItemTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use as the ItemTemplate when the LayoutMode is Details.") }); }
        }

        /// <summary>
        /// Gets the ExtraLargeIconsLayoutModeItemTemplate property.
        /// </summary>
        public static PropertyModel ExtraLargeIconsLayoutModeItemTemplateProperty {
            // The ExtraLargeIcons template, applied when LayoutMode selects that layout.
            get { return new PropertyModel(Type, "ExtraLargeIconsLayoutModeItemTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use as the ItemTemplate when the LayoutMode is ExtraLargeIcons.") }); }
        }

        /// <summary>
        /// Gets the IsDefaultItemContextMenuEnabled property.
        /// </summary>
        public static PropertyModel IsDefaultItemContextMenuEnabledProperty {
            // Registered here, so the context-menu flag keeps its browsable state and is not
            // marked hidden.
            get { return new PropertyModel(Type, "IsDefaultItemContextMenuEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the default context menu is enabled for shell objects.") }); }
        }

        /// <summary>
        /// Gets the IsRenamingEnabled property.
        /// </summary>
        public static PropertyModel IsRenamingEnabledProperty {
            // The renaming flag is surfaced the same way as the other boolean behavior settings.
            get { return new PropertyModel(Type, "IsRenamingEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether objects can be renamed.") }); }
        }

        /// <summary>
        /// Gets the LargeIconsLayoutModeItemTemplate property.
        /// </summary>
        public static PropertyModel LargeIconsLayoutModeItemTemplateProperty {
            // The LargeIcons counterpart of the per-layout templates.
            get { return new PropertyModel(Type, "LargeIconsLayoutModeItemTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use as the ItemTemplate when the LayoutMode is LargeIcons.") }); }
        }

        /// <summary>
        /// Gets the LayoutMode property.
        /// </summary>
        public static PropertyModel LayoutModeProperty {
            // The value chosen here decides which of the five *LayoutModeItemTemplate properties
            // the description says is used as the ItemTemplate.
            get { return new PropertyModel(Type, "LayoutMode", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A ShellListViewLayoutMode value indicating the item layout mode.") }); }
        }

        /// <summary>
        /// Gets the ListLayoutModeItemTemplate property.
        /// </summary>
        public static PropertyModel ListLayoutModeItemTemplateProperty {
            // The List layout template.
            get { return new PropertyModel(Type, "ListLayoutModeItemTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use as the ItemTemplate when the LayoutMode is List.") }); }
        }

        /// <summary>
        /// Gets the MediumIconsLayoutModeItemTemplate property.
        /// </summary>
        public static PropertyModel MediumIconsLayoutModeItemTemplateProperty {
            // The MediumIcons layout template.
            get { return new PropertyModel(Type, "MediumIconsLayoutModeItemTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use as the ItemTemplate when the LayoutMode is MediumIcons.") }); }
        }

        /// <summary>
        /// Gets the RootShellFolder property.
        /// </summary>
        public static PropertyModel RootShellFolderProperty {
            // One of three properties describing the root: the object itself, its parsing name and
            // a special-folder kind.
            get { return new PropertyModel(Type, "RootShellFolder", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The root IShellObject to display.") }); }
        }

        /// <summary>
        /// Gets the RootShellFolderParsingName property.
        /// </summary>
        public static PropertyModel RootShellFolderParsingNameProperty {
            // The parsing name is a string form of the root.
            get { return new PropertyModel(Type, "RootShellFolderParsingName", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The root folder's full parsing name (commonly the same as the file system path), if known.") }); }
        }

        /// <summary>
        /// Gets the RootSpecialFolderKind property.
        /// </summary>
        public static PropertyModel RootSpecialFolderKindProperty {
            // The root given as a SpecialFolderKind value instead of an object or a name.
            get { return new PropertyModel(Type, "RootSpecialFolderKind", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The SpecialFolderKind that indicates the root special folder to display.") }); }
        }

        /// <summary>
        /// Gets the SmallIconsLayoutModeItemTemplate property.
        /// </summary>
        public static PropertyModel SmallIconsLayoutModeItemTemplateProperty {
            // The SmallIcons layout template, completing the set matched to LayoutMode.
            get { return new PropertyModel(Type, "SmallIconsLayoutModeItemTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The DataTemplate to use as the ItemTemplate when the LayoutMode is SmallIcons.") }); }
        }

        /// <summary>
        /// Gets the SortDirection property.
        /// </summary>
        public static PropertyModel SortDirectionProperty {
            // Sort direction pairs with SortShellPropertyKey below; the two together describe the
            // current sort.
            get { return new PropertyModel(Type, "SortDirection", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ColumnSortDirection that indicates the current sort direction.") }); }
        }

        /// <summary>
        /// Gets the SortShellPropertyKey property.
        /// </summary>
        public static PropertyModel SortShellPropertyKeyProperty {
            // Holds the key of the shell property whose column is sorted.
            // CanResetSortOnRootShellFolderChange controls whether the sort is reset.
            get { return new PropertyModel(Type, "SortShellPropertyKey", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Key of the IShellProperty whose column should be sorted.") }); }
        }

        /// <summary>
        /// Returns a new instance of ShellListViewModel for the given ModelItem.
        /// </summary>
        public static ShellListViewModel For(ModelItem item) {
            // The constructor is protected, so instances come only from here; ModelBase.For
            // receives a factory lambda that wraps the ModelItem.
            return ModelBase.For<ShellListViewModel>(item, i => { return new ShellListViewModel(i); });
        }

        /// <summary>
        /// Gets or sets the platform type that corresponds to this model type.
        /// </summary>
        public static Type PlatformType { get; set; }
    }
}
