using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Windows.Controls.Shell;

namespace QuaneniaSoftware.Products.Shell.Design.Models {

    /// <summary>
    /// Represents a strongly-typed ShellTreeListBox that can be used for design-time.
    /// </summary>
    public class ShellTreeListBoxModel : ItemsControlModel {

        /// <summary>
        /// The type identifier for this class.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/shell", "ShellTreeListBox");

        /// <summary>
        /// Initializes a new instance of the ShellTreeListBoxModel class.
        /// </summary>
        protected ShellTreeListBoxModel(ModelItem item) : base(item) {
        }

        /// <summary>
        /// Gets the CanIncludeFiles property.
        /// </summary>
        public static PropertyModel CanIncludeFilesProperty {
            // These entries reach ShellTreeListBox because RegisterPlatformTypes maps this model
            // to it. Names shared with ShellListViewModel don't clash, since each model's list is
            // applied to its own control only.
            get { return new PropertyModel(Type, "CanIncludeFiles", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether files should be displayed.") }); }
        }

        /// <summary>
        /// Gets the CanIncludeLinks property.
        /// </summary>
        public static PropertyModel CanIncludeLinksProperty {
            // No CanIncludeFolders or layout entries are listed here, so any such properties
            // declared on ShellTreeListBox stay hidden.
            get { return new PropertyModel(Type, "CanIncludeLinks", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether links should be displayed.") }); }
        }

        /// <summary>
        /// Gets the DefaultShellService property.
        /// </summary>
        public static PropertyModel DefaultShellServiceProperty {
            get { return new PropertyModel(Type, "DefaultShellService", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The default IShellService that should be used when RootShellFolderParsingName or RootSpecialFolderKind are set.") }); }
        }

        /// <summary>
        /// Gets the IsDefaultItemContextMenuEnabled property.
        /// </summary>
        public static PropertyModel IsDefaultItemContextMenuEnabledProperty {
            get { return new PropertyModel(Type, "IsDefaultItemContextMenuEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the default context menu is enabled for shell objects.") }); }
        }

        /// <summary>
        /// Gets the IsRenamingEnabled property.
        /// </summary>
        public static PropertyModel IsRenamingEnabledProperty {
            get { return new PropertyModel(Type, "IsRenamingEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether objects can be renamed.") }); }
        }

        /// <summary>
        /// Gets the IsNewFolderContextMenuItemAllowed property.
        /// </summary>
        public static PropertyModel IsNewFolderContextMenuItemAllowedProperty {
            // Every public instance property declared on ShellTreeListBox but missing from this
            // list is hidden from the grid and not serialized. A new control property therefore
            // needs an entry here to be editable.
            get { return new PropertyModel(Type, "IsNewFolderContextMenuItemAllowed", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether a 'New / Folder' menu item can be injected into the context menu for file system folders.") }); }
        }

        /// <summary>
        /// Gets the MoveUpCommand property.
        /// </summary>
        public static PropertyModel MoveUpCommandProperty {
            // If MoveUpCommand were not a property on the control, the attributes would go to
            // GetMoveUpCommand instead.
            get { return new PropertyModel(Type, "MoveUpCommand", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The ICommand used to move the SelectedShellObject up a level.") }); }
        }

        /// <summary>
        /// Gets the RootShellFolder property.
        /// </summary>
        public static PropertyModel RootShellFolderProperty {
            get { return new PropertyModel(Type, "RootShellFolder", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The root IShellObject to display.") }); }
        }

        /// <summary>
        /// Gets the RootShellFolderParsingName property.
        /// </summary>
        public static PropertyModel RootShellFolderParsingNameProperty {
            get { return new PropertyModel(Type, "RootShellFolderParsingName", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The root folder's full parsing name (commonly the same as the file system path), if known.") }); }
        }

        /// <summary>
        /// Gets the RootSpecialFolderKind property.
        /// </summary>
        public static PropertyModel RootSpecialFolderKindProperty {
            get { return new PropertyModel(Type, "RootSpecialFolderKind", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The SpecialFolderKind that indicates the root special folder to display.") }); }
        }

        /// <summary>
        /// Gets the SelectedShellObject property.
        /// </summary>
        public static PropertyModel SelectedShellObjectProperty {
            // HasAttributes decides whether an entry is applied. An entry with no attributes would
            // still be unhidden, but it would get no category or description.
            get { return new PropertyModel(Type, "SelectedShellObject", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The primary IShellObject that is selected in this control.") }); }
        }

        /// <summary>
        /// Gets the SelectedShellObjectEditingName property.
        /// </summary>
        public static PropertyModel SelectedShellObjectEditingNameProperty {
            get { return new PropertyModel(Type, "SelectedShellObjectEditingName", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The SelectedShellObject's full user-friendly editing name, if known.") }); }
        }

        /// <summary>
        /// Returns a new instance of ShellTreeListBoxModel for the given ModelItem.
        /// </summary>
        public static ShellTreeListBoxModel For(ModelItem item) {
            // The constructor is protected, so ModelBase.For gets this factory to create the
            // model.
            return ModelBase.For<ShellTreeListBoxModel>(item, i => { return new ShellTreeListBoxModel(i); });
        }

        /// <summary>
        /// Gets or sets the platform type that corresponds to this model type.
        /// </summary>
        public static Type PlatformType { get; set; }
    }
}
