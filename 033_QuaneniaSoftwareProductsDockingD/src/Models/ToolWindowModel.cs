namespace QuaneniaSoftware.Products.Docking.Design.Models {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Windows.Design.Features;
    using Microsoft.Windows.Design.Metadata;
    using Microsoft.Windows.Design.Model;
    using QuaneniaSoftware.Products.Windows.Design.Models;

    /// <summary>
    /// Represents the design model for a <see cref="ToolWindow"/>.
    /// </summary>
	public class ToolWindowModel : DockingWindowModel {

		/// <summary>
		/// The design time type associated with this model.
		/// </summary>
		/// <remarks>This field is intended to be used  when you generate a TypeId (C#) or TypeIdentifier (XAML).</remarks>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "ToolWindow");

        /// <summary>Initializes a new instance of <see cref="ToolWindowModel"/>.</summary>
        /// <param name="item">The <see cref="ModelItem"/> that is used to construct the model.</param>
		protected ToolWindowModel(ModelItem item) : base(item) {}

        #region For Method

        /// <summary>Gets an instance of <see cref="ToolWindowModel"/> for the provided <see cref="ModelItem"/>.</summary>
        /// <param name="item">A <see cref="ModelItem"/>.</param>
        /// <returns>An instance of <see cref="ToolWindowModel"/> for the provided <see cref="ModelItem"/>.</returns>
		public static ToolWindowModel For(ModelItem item) {
			// The lambda lets the base helper call the protected constructor.
			return For<ToolWindowModel>(item, i => new ToolWindowModel(i));
		}

        #endregion

        #region Properties

		/// <summary>
		/// Gets the .NET type associated with this model on the current platform.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets an array of type attributes to be used with the design-time type.
		/// </summary>
		/// <remarks>This property is intended to be used when you generate a TypeId (C#) or TypeIdentifier (XAML).</remarks>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// Unlike the container models, this uses the shared DockingWindowParentAdapter
				// rather than a ToolWindow-specific placement adapter. A new array is built on
				// every read, and ToolboxBrowsable(false) hides the tool window from the toolbox.
				return new Attribute[] { new FeatureAttribute(typeof(ToolWindowContextMenuProvider)), new FeatureAttribute(typeof(DockingWindowParentAdapter)), new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
			}
		}

        #endregion

        #region Properties 2

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel AutoHideTabContextContentTemplateProperty {
            // This is one of three context content templates. The others cover the container tab
            // and the container title bar, and each one renders in a different place.
            get { return new PropertyModel(Type, "AutoHideTabContextContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate containing contextual content that should be rendered in an auto-hide tab for this window."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel CanAutoHideProperty {
            // The container's toggle auto-hide button is described as depending on the selected
            // window being able to auto-hide, which this setting governs.
            get { return new PropertyModel(Type, "CanAutoHide",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether the tool window may be placed in auto-hide mode."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel CanBecomeDocumentProperty {
            // This controls whether the tool window may be moved into a document state.
            get { return new PropertyModel(Type, "CanBecomeDocument",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether the tool window may be placed in a document state."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel ContainerAutoHideSizeProperty {
            // This Size applies only while the tool window is in an auto-hide state.
            get { return new PropertyModel(Type, "ContainerAutoHideSize",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the Size of the tool window when it is in an auto-hide state."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel DefaultDockSideProperty {
            // This side is used only when no prior location is known. Once the window has had a
            // location, that location is used instead.
            get { return new PropertyModel(Type, "DefaultDockSide",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the default Side that the tool window will dock towards when no prior location is known."));
			}
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasOptionsButtonProperty {
            get { return new PropertyModel(Type, "HasOptionsButton",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether the window displays an options button."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTitleBarProperty {
            get { return new PropertyModel(Type, "HasTitleBar",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether the window displays a title bar."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel ToolWindowContainerTabContextContentTemplateProperty {
            get { return new PropertyModel(Type, "ToolWindowContainerTabContextContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate containing contextual content that should be rendered in a tool window container's tab for this tool window."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel ToolWindowContainerTitleBarContextContentTemplateProperty {
            // Per its description, this content is rendered in the container's title bar only
            // while this tool window is active.
            get { return new PropertyModel(Type, "ToolWindowContainerTitleBarContextContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate containing contextual content that should be rendered in a tool window container's title bar when this tool window is active."));
            }
        }
        #endregion
    }
}
