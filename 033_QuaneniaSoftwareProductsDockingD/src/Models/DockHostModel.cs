namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using System.ComponentModel;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

    /// <summary>
    /// Defines a model for the <see cref="DockHost"/> type.
    /// </summary>
    public class DockHostModel : ControlModel {

    #region Fields

        /// <summary>
        /// Identifies DockHost by the docking XAML namespace URI and type name. Every PropertyModel
        /// below is built against this identifier, so changing either string detaches all of them
        /// together.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier(
            "http://schemas.quaneniasoftware.com/winfx/xaml/docking",
            "DockHost"
        );

    #endregion

    #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DockHostModel"/> class.
        /// </summary>
        /// <param name="item">The <see cref="ModelItem"/> associated with this instance.</param>
        protected DockHostModel(ModelItem item)
            : base(item)
        {
        }

    #endregion

    #region Properties
    #region AutoHideBottomContainersProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="DockHost.AutoHideBottomContainers"/> property.
        /// </summary>
        public static PropertyModel AutoHideBottomContainersProperty {
            get {
                // The four AutoHide*Containers entries cover the bottom, left, right and top
                // auto-hide tabstrips. Each is a collection of ToolWindowContainer items. Their
                // names are matched to the control only as plain strings, so the compiler will not
                // catch a rename.
                return new PropertyModel(Type, "AutoHideBottomContainers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the collection of ToolWindowContainer items that appear in the bottom auto-hide tabstrip."));
            }
        }

    #endregion
    #region AutoHideLeftContainersProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="DockHost.AutoHideLeftContainers"/> property.
        /// </summary>
        public static PropertyModel AutoHideLeftContainersProperty {
            get {
                return new PropertyModel(Type, "AutoHideLeftContainers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the collection of ToolWindowContainer items that appear in the left auto-hide tabstrip."));
            }
        }

    #endregion
    #region AutoHideRightContainersProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="DockHost.AutoHideRightContainers"/> property.
        /// </summary>
        public static PropertyModel AutoHideRightContainersProperty {
            get {
                return new PropertyModel(Type, "AutoHideRightContainers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the collection of ToolWindowContainer items that appear in the right auto-hide tabstrip."));
            }
        }

    #endregion
    #region AutoHideTabItemTemplateProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="DockHost.AutoHideTabItemTemplate"/> property.
        /// </summary>
        public static PropertyModel AutoHideTabItemTemplateProperty {
            get {
                // AutoHideTabItemTemplate and AutoHideTabItemTemplateSelector both govern how
                // auto-hide tab items render. They are exposed as two separate grid entries.
                return new PropertyModel(Type, "AutoHideTabItemTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for rendering the auto-hide tab items."));
            }
        }

    #endregion
    #region AutoHideTabItemTemplateSelectorProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="DockHost.AutoHideTabItemTemplateSelector"/> property.
        /// </summary>
        public static PropertyModel AutoHideTabItemTemplateSelectorProperty {
            get {
                return new PropertyModel(Type, "AutoHideTabItemTemplateSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for rendering the auto-hide tab items."));
            }
        }

    #endregion
    #region AutoHideTopContainersProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="DockHost.AutoHideTopContainers"/> property.
        /// </summary>
        public static PropertyModel AutoHideTopContainersProperty {
            get {
                return new PropertyModel(Type, "AutoHideTopContainers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the collection of ToolWindowContainer items that appear in the top auto-hide tabstrip."));
            }
        }

    #endregion
    #region ChildProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="DockHost.Child"/> property.
        /// </summary>
        public static PropertyModel ChildProperty {
            get {
                // Child is described as the FrameworkElement that holds the host's content.
                return new PropertyModel(Type, "Child", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the FrameworkElement that is the child content of this container."));
            }
        }

    #endregion
    #region SplitterSizeProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="DockHost.SplitterSize"/> property.
        /// </summary>
        public static PropertyModel SplitterSizeProperty {
            get {
                return new PropertyModel(Type, "SplitterSize", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the size of splitters."));
            }
        }

    #endregion
    #endregion
    #region Methods

        /// <summary>
        /// Gets the <see cref="DockHostModel"/> for the specified <see cref="ModelItem"/>.
        /// </summary>
        /// <param name="item">The <see cref="ModelItem"/>.</param>
        /// <returns>A <see cref="DockHostModel"/> for the <paramref name="item"/>.</returns>
        public static new DockHostModel For(ModelItem item) {
			// The hiding 'new' returns a DockHostModel instead of the base model type. The
			// constructor is protected, so instances for a ModelItem come through this factory
			// lambda.
			return For(item, i => new DockHostModel(i));
		}

    #endregion
    #region TypeSource Members

        /// <summary>
        /// This static auto-property stays null until assigned. One value is shared across all uses
        /// of this model type.
        /// </summary>
        public static System.Type PlatformType { get; set; }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public static System.Attribute[] TypeAttributes {
            get {
                // ToolboxBrowsableAttribute(false) hides DockHost from the toolbox. The array is
                // created on each read, so changing a returned copy does not affect later reads.
                return new System.Attribute[] {
                    new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
                };
            }
        }

    #endregion
    }
}
