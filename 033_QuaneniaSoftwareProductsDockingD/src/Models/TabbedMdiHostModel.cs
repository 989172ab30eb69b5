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
    /// Represents the design model for a <see cref="TabbedMdiHost"/>.
    /// </summary>
	public class TabbedMdiHostModel : MdiHostBaseModel {

		/// <summary>
		/// The design time type associated with this model.
		/// </summary>
		/// <remarks>This field is intended to be used  when you generate a TypeId (C#) or TypeIdentifier (XAML).</remarks>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "TabbedMdiHost");

        /// <summary>Initializes a new instance of <see cref="TabbedMdiHostModel"/>.</summary>
        /// <param name="item">The <see cref="ModelItem"/> that is used to construct the model.</param>
		protected TabbedMdiHostModel(ModelItem item) : base(item) {}

        #region For Method

        /// <summary>Gets an instance of <see cref="TabbedMdiHostModel"/> for the provided <see cref="ModelItem"/>.</summary>
        /// <param name="item">A <see cref="ModelItem"/>.</param>
        /// <returns>An instance of <see cref="TabbedMdiHostModel"/> for the provided <see cref="ModelItem"/>.</returns>
		public static TabbedMdiHostModel For(ModelItem item) {
			// The lambda lets the base helper call the protected constructor.
			return For<TabbedMdiHostModel>(item, i => new TabbedMdiHostModel(i));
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
				// This follows the container pattern but with host-specific features. The context
				// menu provider and placement adapter are the TabbedMdiHost ones. A new array is
				// built on each read so callers never share one instance. ToolboxBrowsable(false)
				// hides the host from the toolbox.
				return new Attribute[] { new FeatureAttribute(typeof(TabbedMdiHostContextMenuProvider)), new FeatureAttribute(typeof(TabbedMdiHostPlacementAdapter)), new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
			}
		}

        #endregion

        #region Properties 2

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel CanDocumentsAttachProperty {
            // This is described as the global setting for attaching documents into a tabbed
            // grouping, so it is set once on the host rather than per document.
            get { return new PropertyModel(Type, "CanDocumentsAttach",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the global setting for whether documents may be attached to another document, creating a tabbed grouping."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel CanDocumentsCloseOnMiddleClickProperty {
            get { return new PropertyModel(Type, "CanDocumentsCloseOnMiddleClick",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether documents can be closed by clicking the tab with the middle mouse button."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel CanDocumentTabsDragProperty {
            get { return new PropertyModel(Type, "CanDocumentTabsDrag",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether document tabs may be dragged to another location."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel ChildProperty {
            // Child is described as a FrameworkElement, so the designer presents it as a single
            // child rather than a collection.
            get { return new PropertyModel(Type, "Child",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the FrameworkElement child of the host."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel ContainersHaveNewTabButtonsProperty {
            // This entry is keyed to TabbedMdiHost and is separate from the container's
            // HasNewTabButton entry. The two are edited apart.
            get { return new PropertyModel(Type, "ContainersHaveNewTabButtons",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether containers have new tab buttons."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel EmptyContentProperty {
            // EmptyContent and EmptyContentTemplate below form a pair. Both apply only while no
            // documents are visible in the host.
            get { return new PropertyModel(Type, "EmptyContent",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the content to display when there are no documents visible in the host."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel EmptyContentTemplateProperty {
            get { return new PropertyModel(Type, "EmptyContentTemplate",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the DataTemplate to display when there are no documents visible in the host."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTabCloseButtonsProperty {
            // This entry and the pin and promote entries below repeat the names and descriptions
            // used on TabbedMdiContainerModel. They are keyed to this host's Type, so the designer
            // lists them separately for each type, and a change to one copy does not reach the
            // other.
            get { return new PropertyModel(Type, "HasTabCloseButtons",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether close buttons should appear on document tabs."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTabImagesProperty {
            get { return new PropertyModel(Type, "HasTabImages",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether document tabs display an embedded image when one is available."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTabPinButtonsProperty {
            get { return new PropertyModel(Type, "HasTabPinButtons",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether pin buttons should appear on document tabs (normal layout kind)."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel HasTabPromoteButtonsProperty {
            get { return new PropertyModel(Type, "HasTabPromoteButtons",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets whether promote buttons should appear on document tabs (preview layout kind)."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel MaxTabExtentProperty {
            // MaxTabExtent and MinTabExtent below are separate entries with the same category.
            // Their descriptions give no unit or range.
            get { return new PropertyModel(Type, "MaxTabExtent",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the maximum extent of a tab."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel MinTabExtentProperty {
            get { return new PropertyModel(Type, "MinTabExtent",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the minimum extent of a tab."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TabControlStyleProperty {
            // This style and TabItemContainerStyle below are described as targeting the tab
            // controls and tab items inside each TabbedMdiContainer, not the host itself.
            get { return new PropertyModel(Type, "TabControlStyle",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the Style to use for the contained tab controls in a TabbedMdiContainer."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TabItemContainerStyleProperty {
            get { return new PropertyModel(Type, "TabItemContainerStyle",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the Style to use for rendering the tab item containers in a TabbedMdiContainer."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TabOverflowBehaviorProperty {
            // This sets how document tabs behave when they do not all fit.
            get { return new PropertyModel(Type, "TabOverflowBehavior",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the overflow behavior of the document tabs."));
            }
        }

        /// <summary>Returns a marked-up property.</summary>
        public static PropertyModel TabStripPlacementProperty {
            // The value is a Side, not the WPF Dock enumeration, as the description names it.
            get { return new PropertyModel(Type, "TabStripPlacement",
                new CategoryAttribute(CommonPropertiesCategoryName),
                new DescriptionAttribute("Gets or sets the Side indicating the side upon which the tabs are located."));
            }
        }
        #endregion
    }
}
