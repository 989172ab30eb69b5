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
    /// Represents the design model for a <see cref="ToolWindowContainer"/>.
    /// </summary>
	public class ToolWindowContainerModel : DockingWindowContainerBaseModel {

		/// <summary>
		/// The design time type associated with this model.
		/// </summary>
		/// <remarks>This field is intended to be used  when you generate a TypeId (C#) or TypeIdentifier (XAML).</remarks>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "ToolWindowContainer");

        /// <summary>Initializes a new instance of <see cref="ToolWindowContainerModel"/>.</summary>
        /// <param name="item">The <see cref="ModelItem"/> that is used to construct the model.</param>
		protected ToolWindowContainerModel(ModelItem item) : base(item) {}

        #region For Method

        /// <summary>Gets an instance of <see cref="ToolWindowContainerModel"/> for the provided <see cref="ModelItem"/>.</summary>
        /// <param name="item">A <see cref="ModelItem"/>.</param>
        /// <returns>An instance of <see cref="ToolWindowContainerModel"/> for the provided <see cref="ModelItem"/>.</returns>
		public static ToolWindowContainerModel For(ModelItem item) {
			// The lambda lets the base helper call the protected constructor.
			return For<ToolWindowContainerModel>(item, i => new ToolWindowContainerModel(i));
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
				// A new array is built on every read. The context menu provider and placement
				// adapter are the ToolWindowContainer ones. ToolboxBrowsable(false) keeps the
				// container out of the toolbox, since only these models attach it in the designer.
				return new Attribute[] { new FeatureAttribute(typeof(ToolWindowContainerContextMenuProvider)), new FeatureAttribute(typeof(ToolWindowContainerPlacementAdapter)), new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
			}
		}

        #endregion

        #region Properties 2

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel CloseButtonContentTemplateProperty {
            // Each title bar button has its own content template entry: close, maximize, menu,
            // minimize, pin, restore and unpin. Renaming one needs the matching runtime property
            // name.
            get { return new PropertyModel(Type, "CloseButtonContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate to use for the close button content."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel EmbeddedButtonStyleProperty {
            get { return new PropertyModel(Type, "EmbeddedButtonStyle",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the Style to use for embedded buttons."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasCloseButtonProperty {
            // The description ties this button to the selected window being closable. The flag
            // alone does not promise a visible button.
            get { return new PropertyModel(Type, "HasCloseButton",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether the container has a title bar close button if the DockingWindowContainerBase.SelectedWindow is closable."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTitleBarGripperProperty {
            get { return new PropertyModel(Type, "HasTitleBarGripper",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether the titlebar has a gripper."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTitleBarIconProperty {
            // The description says the container is capable of showing the selected window's icon.
            // The flag makes the icon possible, so it still depends on that window having one.
            get { return new PropertyModel(Type, "HasTitleBarIcon",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether the container is capable of displaying the selected window's icon in the title bar."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasToggleAutoHideButtonProperty {
            // As with the close button, the described button appears only if
            // DockingWindowContainerBase.SelectedWindow can auto-hide. This links it to
            // ToolWindowModel's CanAutoHide entry.
            get { return new PropertyModel(Type, "HasToggleAutoHideButton",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether the container has a title bar toggle auto-hide button if the DockingWindowContainerBase.SelectedWindow can auto-hide."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel MaximizeButtonContentTemplateProperty {
            get { return new PropertyModel(Type, "MaximizeButtonContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate to use for the maximize content."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel MenuButtonContentTemplateProperty {
            get { return new PropertyModel(Type, "MenuButtonContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate to use for the drop-down menu button content."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel MinimizeButtonContentTemplateProperty {
            get { return new PropertyModel(Type, "MinimizeButtonContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate to use for the minimize content."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel PinButtonContentTemplateProperty {
            // Pin and unpin are two separate templates, so changing one leaves the other button's
            // content as it was.
            get { return new PropertyModel(Type, "PinButtonContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate to use for the pin button content."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel RestoreButtonContentTemplateProperty {
            get { return new PropertyModel(Type, "RestoreButtonContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate to use for the restore content."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel SingleTabLayoutBehaviorProperty {
            // This applies only when a single ToolWindow is in the container.
            get { return new PropertyModel(Type, "SingleTabLayoutBehavior",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the behavior used when a single ToolWindow is in the container."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TitleBarMinHeightProperty {
            // This is a minimum height only, so the title bar can still grow beyond it.
            get { return new PropertyModel(Type, "TitleBarMinHeight",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the title bar minimum height."));
            }
        }
        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TitleBarContextContentAlignmentProperty {
            // This aligns the context content in the title bar. That content comes from
            // ToolWindowModel's title bar context content template.
            get { return new PropertyModel(Type, "TitleBarContextContentAlignment",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the alignment of title bar context content."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TitleFontFamilyProperty {
            // TitleFontFamily, TitleFontSize and TitleFontWeight below are three separate entries.
            // Each can be set without the others.
            get { return new PropertyModel(Type, "TitleFontFamily",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the title's font family."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TitleFontSizeProperty {
            get { return new PropertyModel(Type, "TitleFontSize",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the title's font size."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TitleFontWeightProperty {
            get { return new PropertyModel(Type, "TitleFontWeight",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the title's font weight."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel UnpinButtonContentTemplateProperty {
            get { return new PropertyModel(Type, "UnpinButtonContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate to use for the unpin button content."));
            }
        }
        #endregion
    }
}
