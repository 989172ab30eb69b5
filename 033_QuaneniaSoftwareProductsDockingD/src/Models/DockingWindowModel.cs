namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using System;
	using System.ComponentModel;
	using System.Windows;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents an <see cref="ModelItem"/> wrapper for a <see cref="DockingWindow"/>.
	/// </summary>
	public class DockingWindowModel : ContentControlModel {

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanAttach property.
		/// </summary>
		public static PropertyModel CanAttachProperty {
			// Every getter here builds a new PropertyModel on each read rather than caching one.
			// Callers get a fresh instance every time, so comparing two reads by reference is
			// never true. A getter is cheap enough to call repeatedly.
			get {
				// Type here is the static TypeIdentifier field declared further down, not
				// System.Type. It is read when the getter runs, not captured earlier, so declaring
				// the field below these properties is harmless.
				return new PropertyModel(
					Type,
					"CanAttach",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window may be attached to another window, creating a tabbed grouping.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanClose property.
		/// </summary>
		public static PropertyModel CanCloseProperty {
			get {
				return new PropertyModel(
					Type,
					"CanClose",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window may be closed.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanDock property.
		/// </summary>
		public static PropertyModel CanDockProperty {
			get {
				return new PropertyModel(
					Type,
					"CanDock",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window may be docked.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanDragTab property.
		/// </summary>
		public static PropertyModel CanDragTabProperty {
			get {
				return new PropertyModel(
					Type,
					"CanDragTab",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window's tab may be dragged to another location.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanDragToLinkedDockSites property.
		/// </summary>
		public static PropertyModel CanDragToLinkedDockSitesProperty {
			get {
				return new PropertyModel(
					Type,
					"CanDragToLinkedDockSites",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window may be dragged to a linked DockSite.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanFloat property.
		/// </summary>
		public static PropertyModel CanFloatProperty {
			get {
				return new PropertyModel(
					Type,
					"CanFloat",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window may be floated into a separate top-level container.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanSerialize property.
		/// </summary>
		public static PropertyModel CanSerializeProperty {
			get {
				return new PropertyModel(
					Type,
					"CanSerialize",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window's layout information may be serialized.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanStandardMdiMaximize property.
		/// </summary>
		public static PropertyModel CanStandardMdiMaximizeProperty {
			get {
				return new PropertyModel(
					Type,
					"CanStandardMdiMaximize",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window may be maximized when hosted in a StandardMdiHost.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the CanStandardMdiMinimize property.
		/// </summary>
		public static PropertyModel CanStandardMdiMinimizeProperty {
			get {
				return new PropertyModel(
					Type,
					"CanStandardMdiMinimize",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the window may be minimized when hosted in a StandardMdiHost.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the ContainerDockedSize property.
		/// </summary>
		public static PropertyModel ContainerDockedSizeProperty {
			get {
				return new PropertyModel(
					Type,
					"ContainerDockedSize",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Size of the docking window's container when it is in a docked state.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the ContainerMaxSize property.
		/// </summary>
		public static PropertyModel ContainerMaxSizeProperty {
			get {
				return new PropertyModel(
					Type,
					"ContainerMaxSize",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the maximum Size of the docking window's container.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the ContainerMinSize property.
		/// </summary>
		public static PropertyModel ContainerMinSizeProperty {
			get {
				return new PropertyModel(
					Type,
					"ContainerMinSize",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the minimum Size of the docking window's container.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the Description property.
		/// </summary>
		public static PropertyModel DescriptionProperty {
			get {
				return new PropertyModel(
					Type,
					"Description",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the description for the docking window, which may be used in Ctrl+Tab switching UI.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the ImageSource property.
		/// </summary>
		public static PropertyModel ImageSourceProperty {
			get {
				// The 16x16 size in the description is guidance for users only. Nothing in this
				// model checks or scales the image.
				return new PropertyModel(
					Type,
					"ImageSource",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the ImageSource specifying the 16x16 image for the docking window.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the IsActive property.
		/// </summary>
		public static PropertyModel IsActiveProperty {
			get {
				return new PropertyModel(
					Type,
					"IsActive",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the docking window is currently active, meaning the primary window that currently/last had focus.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the IsFloating property.
		/// </summary>
		public static PropertyModel IsFloatingProperty {
			get {
				// Per its description, IsFloating stays true for a closed window that was last
				// open floating. Keep that in mind when reading it as "currently floating".
				return new PropertyModel(
					Type,
					"IsFloating",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the docking window is floating, meaning it is currently open in a floating DockHost, or is closed and was last open in a floating DockHost.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the IsOpen property.
		/// </summary>
		public static PropertyModel IsOpenProperty {
			get {
				return new PropertyModel(
					Type,
					"IsOpen",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the docking window is currently open.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the IsSelected property.
		/// </summary>
		public static PropertyModel IsSelectedProperty {
			get {
				return new PropertyModel(
					Type,
					"IsSelected",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the docking window is currently selected in its parent container.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the SerializationId property.
		/// </summary>
		public static PropertyModel SerializationIdProperty {
			get {
				return new PropertyModel(
					Type,
					"SerializationId",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the unique ID to use when matching up windows with serialized layout data.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the SizeToContentModes property.
		/// </summary>
		public static PropertyModel SizeToContentModesProperty {
			get {
				return new PropertyModel(
					Type,
					"SizeToContentModes",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets a SizeToContentModes that indicates when to try to size-to-content.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the StandardMdiBounds property.
		/// </summary>
		public static PropertyModel StandardMdiBoundsProperty {
			get {
				// StandardMdiBounds applies to the restored state only, as its description says.
				// Maximized and minimized layouts are governed by StandardMdiWindowState instead.
				return new PropertyModel(
					Type,
					"StandardMdiBounds",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the bounds of this docking window when in standard MDI 'restored' state.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the StandardMdiTitleBarContextContentTemplate property.
		/// </summary>
		public static PropertyModel StandardMdiTitleBarContextContentTemplateProperty {
			get {
				return new PropertyModel(
					Type,
					"StandardMdiTitleBarContextContentTemplate",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DataTemplate containing contextual content that should be rendered in a standard MDI window's title bar for this window.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the StandardMdiWindowState property.
		/// </summary>
		public static PropertyModel StandardMdiWindowStateProperty {
			get {
				return new PropertyModel(
					Type,
					"StandardMdiWindowState",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the WindowState of this docking window when in standard MDI.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the State property.
		/// </summary>
		public static PropertyModel StateProperty {
			get {
				return new PropertyModel(
					Type,
					"State",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DockingWindowState that specifies the current state of the window.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the TabFlashColor property.
		/// </summary>
		public static PropertyModel TabFlashColorProperty {
			get {
				return new PropertyModel(
					Type,
					"TabFlashColor",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the flash color to use if tab flashing is enabled.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the TabFlashMode property.
		/// </summary>
		public static PropertyModel TabFlashModeProperty {
			get {
				return new PropertyModel(
					Type,
					"TabFlashMode",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the flash mode for the tab.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the TabbedMdiLayoutKind property.
		/// </summary>
		public static PropertyModel TabbedMdiLayoutKindProperty {
			get {
				// The three kinds named in the description (normal, pinned, preview) are text
				// only. This model adds no list of allowed values.
				return new PropertyModel(
					Type,
					"TabbedMdiLayoutKind",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the TabLayoutKind that indicates how the tab will be positioned (normal, pinned, or preview).")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the TabbedMdiTabContextContentTemplate property.
		/// </summary>
		public static PropertyModel TabbedMdiTabContextContentTemplateProperty {
			get {
				return new PropertyModel(
					Type,
					"TabbedMdiTabContextContentTemplate",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DataTemplate to use for displaying contextual content in a tabbed MDI tab.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the TabText property.
		/// </summary>
		public static PropertyModel TabTextProperty {
			get {
				// The description marks TabText as optional. By that wording, leaving it unset is
				// a normal state.
				return new PropertyModel(
					Type,
					"TabText",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the optional text to only display on tabs.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the TabTintColor property.
		/// </summary>
		public static PropertyModel TabTintColorProperty {
			get {
				return new PropertyModel(
					Type,
					"TabTintColor",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the color used to tint the tab background and border brushes.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the TabToolTip property.
		/// </summary>
		public static PropertyModel TabToolTipProperty {
			get {
				return new PropertyModel(
					Type,
					"TabToolTip",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the tooltip content to use for tabs that represent the window.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the Title property.
		/// </summary>
		public static PropertyModel TitleProperty {
			get {
				return new PropertyModel(
					Type,
					"Title",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the title for the docking window.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the WindowGroupName property.
		/// </summary>
		public static PropertyModel WindowGroupNameProperty {
			get {
				// Per its description, WindowGroupName is optional, and windows sharing the same
				// name form one affinity group.
				return new PropertyModel(
					Type,
					"WindowGroupName",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets an optional name that specifies a group of windows that have an affinity.")
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="TypeIdentifier"/> for the <see cref="DockingWindow"/> type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockingWindow");

		/// <summary>
		/// Gets or sets the platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Returns an instance of the <see cref="DockingWindowModel"/> for an underlying <see cref="DockingWindow"/> <see cref="ModelItem"/> instance.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> associated with the <see cref="DockingWindow">DockingWindow</see>.</param>
		/// <returns>An instance of the <see cref="DockingWindowModel"/>.</returns>
		public static DockingWindowModel For(ModelItem item) {
			// The lambda lets the base For helper reach the protected constructor, which outside
			// code cannot call directly. This keeps For the only public way to obtain a
			// DockingWindowModel.
			return For(item, i => new DockingWindowModel(i));
		}

		/// <summary>
		/// Initializes a new DockingWindowModel class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> associated with this class.</param>
		protected DockingWindowModel(ModelItem item) : base(item) { }

	}

}
