namespace QuaneniaSoftware.Products.Docking.Design.Models {
	using System.ComponentModel;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

    /// <summary>
    /// Defines a model for the <see cref="AdvancedTabItem"/> type.
    /// </summary>
    public class AdvancedTabItemModel : TabItemModel {

    #region Fields

        /// <summary>
        /// Identifies the control by its XAML namespace URI and type name, not by a CLR type
        /// reference. Every PropertyModel in this class is built against this identifier, so
        /// changing either string detaches all of them from the control at once.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier(
            "http://schemas.quaneniasoftware.com/winfx/xaml/docking",
            "AdvancedTabItem"
        );

    #endregion

    #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedTabItemModel"/> class.
        /// </summary>
        /// <param name="item">The <see cref="ModelItem"/> associated with this instance.</param>
        protected AdvancedTabItemModel(ModelItem item)
            : base(item)
        {
        }

    #endregion

    #region Properties
    #region AreEmbeddedButtonsAlwaysVisibleProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.AreEmbeddedButtonsAlwaysVisible"/> property.
        /// </summary>
        public static PropertyModel AreEmbeddedButtonsAlwaysVisibleProperty {
            get {
                // Each getter builds a new PropertyModel on every read, so two reads never return
                // the same instance and nothing is cached here. The compiler does not check the
                // name string against the control's members. It must match the control's property
                // spelling exactly and must be updated by hand if that property is renamed. All
                // entries use CommonPropertiesCategoryName, so they appear together in one
                // property-grid category.
                return new PropertyModel(Type, "AreEmbeddedButtonsAlwaysVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether embedded buttons are always visible, even when the tab is unselected."));
            }
        }

    #endregion
    #region BackgroundActiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BackgroundActiveSelected"/> property.
        /// </summary>
        public static PropertyModel BackgroundActiveSelectedProperty {
            get {
                // The Background, BorderBrush and Foreground families each list the same six
                // states in the same order: active selected, inactive selected, pointer over,
                // preview, preview active selected and preview pointer over. If a state is added
                // to or dropped from one family, do the same in the other two so the grid help
                // stays parallel.
                return new PropertyModel(Type, "BackgroundActiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's background Brush to use when the tab is selected and its content is active."));
            }
        }

    #endregion
    #region BackgroundInactiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BackgroundInactiveSelected"/> property.
        /// </summary>
        public static PropertyModel BackgroundInactiveSelectedProperty {
            get {
                return new PropertyModel(Type, "BackgroundInactiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's background Brush to use when the tab is selected and its content is inactive."));
            }
        }

    #endregion
    #region BackgroundPointerOverProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BackgroundPointerOver"/> property.
        /// </summary>
        public static PropertyModel BackgroundPointerOverProperty {
            get {
                return new PropertyModel(Type, "BackgroundPointerOver", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's background Brush to use when the pointer is over it."));
            }
        }

    #endregion
    #region BackgroundPreviewProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BackgroundPreview"/> property.
        /// </summary>
        public static PropertyModel BackgroundPreviewProperty {
            get {
                // The Preview entries apply to tabs in the preview layout kind. The combined
                // entries narrow this further. For example, BackgroundPreviewActiveSelected covers
                // a preview tab that is also selected and whose content is active.
                return new PropertyModel(Type, "BackgroundPreview", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's background Brush to use when the tab is a preview tab."));
            }
        }

    #endregion
    #region BackgroundPreviewActiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BackgroundPreviewActiveSelected"/> property.
        /// </summary>
        public static PropertyModel BackgroundPreviewActiveSelectedProperty {
            get {
                return new PropertyModel(Type, "BackgroundPreviewActiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's background Brush to use when the tab is a preview tab, is selected, and its content is active."));
            }
        }

    #endregion
    #region BackgroundPreviewPointerOverProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BackgroundPreviewPointerOver"/> property.
        /// </summary>
        public static PropertyModel BackgroundPreviewPointerOverProperty {
            get {
                return new PropertyModel(Type, "BackgroundPreviewPointerOver", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's background Brush to use when the tab is a preview tab and the pointer is over it."));
            }
        }

    #endregion
    #region BorderBrushActiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BorderBrushActiveSelected"/> property.
        /// </summary>
        public static PropertyModel BorderBrushActiveSelectedProperty {
            get {
                return new PropertyModel(Type, "BorderBrushActiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's border Brush to use when the tab is selected and its content is active."));
            }
        }

    #endregion
    #region BorderBrushInactiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BorderBrushInactiveSelected"/> property.
        /// </summary>
        public static PropertyModel BorderBrushInactiveSelectedProperty {
            get {
                return new PropertyModel(Type, "BorderBrushInactiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's border Brush to use when the tab is selected and its content is inactive."));
            }
        }

    #endregion
    #region BorderBrushPointerOverProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BorderBrushPointerOver"/> property.
        /// </summary>
        public static PropertyModel BorderBrushPointerOverProperty {
            get {
                return new PropertyModel(Type, "BorderBrushPointerOver", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's border Brush to use when the pointer is over it."));
            }
        }

    #endregion
    #region BorderBrushPreviewProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BorderBrushPreview"/> property.
        /// </summary>
        public static PropertyModel BorderBrushPreviewProperty {
            get {
                return new PropertyModel(Type, "BorderBrushPreview", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's border Brush to use when the tab is a preview tab."));
            }
        }

    #endregion
    #region BorderBrushPreviewActiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BorderBrushPreviewActiveSelected"/> property.
        /// </summary>
        public static PropertyModel BorderBrushPreviewActiveSelectedProperty {
            get {
                return new PropertyModel(Type, "BorderBrushPreviewActiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's border Brush to use when the tab is a preview tab, is selected, and its content is active."));
            }
        }

    #endregion
    #region BorderBrushPreviewPointerOverProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.BorderBrushPreviewPointerOver"/> property.
        /// </summary>
        public static PropertyModel BorderBrushPreviewPointerOverProperty {
            get {
                return new PropertyModel(Type, "BorderBrushPreviewPointerOver", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's border Brush to use when the tab is a preview tab and the pointer is over it."));
            }
        }

    #endregion
    #region CanCloseProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.CanClose"/> property.
        /// </summary>
        public static PropertyModel CanCloseProperty {
            get {
                // CanClose, CanPin and CanPromote each toggle one embedded button. Each one pairs
                // with a content template further down: CloseButtonContentTemplate,
                // PinButtonContentTemplate and PromoteButtonContentTemplate.
                // UnpinButtonContentTemplate has a template entry but no matching Can flag in this
                // class.
                return new PropertyModel(Type, "CanClose", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the tab displays an embedded close button."));
            }
        }

    #endregion
    #region CanHighlightOnPointerOverWhenInactiveProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.CanHighlightOnPointerOverWhenInactive"/> property.
        /// </summary>
        public static PropertyModel CanHighlightOnPointerOverWhenInactiveProperty {
            get {
                // This entry is a switch for whether an inactive tab highlights at all under the
                // pointer. The PointerOver brush entries only pick the brush that is used.
                return new PropertyModel(Type, "CanHighlightOnPointerOverWhenInactive", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the tab can highlight when the pointer is over it and it is inactive."));
            }
        }

    #endregion
    #region CanPinProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.CanPin"/> property.
        /// </summary>
        public static PropertyModel CanPinProperty {
            get {
                return new PropertyModel(Type, "CanPin", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the tab displays an embedded pin button."));
            }
        }

    #endregion
    #region CanPromoteProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.CanPromote"/> property.
        /// </summary>
        public static PropertyModel CanPromoteProperty {
            get {
                // Promoting moves a tab out of the preview layout kind. This ties the button to
                // LayoutKind and to the Preview brush entries.
                return new PropertyModel(Type, "CanPromote", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the tab displays an embedded promote from preview layout kind button."));
            }
        }

    #endregion
    #region CloseButtonContentTemplateProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.CloseButtonContentTemplate"/> property.
        /// </summary>
        public static PropertyModel CloseButtonContentTemplateProperty {
            get {
                return new PropertyModel(Type, "CloseButtonContentTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for the close button content."));
            }
        }

    #endregion
    #region ContextContentTemplateProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ContextContentTemplate"/> property.
        /// </summary>
        public static PropertyModel ContextContentTemplateProperty {
            get {
                return new PropertyModel(Type, "ContextContentTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for displaying contextual content."));
            }
        }

    #endregion
    #region CornerRadiusProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.CornerRadius"/> property.
        /// </summary>
        public static PropertyModel CornerRadiusProperty {
            get {
                // The description defines the radius for a top-facing tab. For tabs facing another
                // way, the values are read relative to that orientation, not as fixed screen
                // corners.
                return new PropertyModel(Type, "CornerRadius", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the corner radius of the tab border, relative to a top-facing tab."));
            }
        }

    #endregion
    #region EmbeddedButtonStyleProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.EmbeddedButtonStyle"/> property.
        /// </summary>
        public static PropertyModel EmbeddedButtonStyleProperty {
            get {
                return new PropertyModel(Type, "EmbeddedButtonStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Style to use for embedded buttons."));
            }
        }

    #endregion
    #region FlashColorProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.FlashColor"/> property.
        /// </summary>
        public static PropertyModel FlashColorProperty {
            get {
                // FlashColor only has an effect when flashing is enabled through FlashMode, as its
                // description states. The two are still separate entries in the grid.
                return new PropertyModel(Type, "FlashColor", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the flash color to use if flashing is enabled."));
            }
        }

    #endregion
    #region FlashModeProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.FlashMode"/> property.
        /// </summary>
        public static PropertyModel FlashModeProperty {
            get {
                return new PropertyModel(Type, "FlashMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the flash mode for the tab."));
            }
        }

    #endregion
    #region ForegroundActiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ForegroundActiveSelected"/> property.
        /// </summary>
        public static PropertyModel ForegroundActiveSelectedProperty {
            get {
                return new PropertyModel(Type, "ForegroundActiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's foreground Brush to use when the tab is selected and its content is active."));
            }
        }

    #endregion
    #region ForegroundInactiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ForegroundInactiveSelected"/> property.
        /// </summary>
        public static PropertyModel ForegroundInactiveSelectedProperty {
            get {
                return new PropertyModel(Type, "ForegroundInactiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's foreground Brush to use when the tab is selected and its content is inactive."));
            }
        }

    #endregion
    #region ForegroundPointerOverProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ForegroundPointerOver"/> property.
        /// </summary>
        public static PropertyModel ForegroundPointerOverProperty {
            get {
                return new PropertyModel(Type, "ForegroundPointerOver", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's foreground Brush to use when the pointer is over it."));
            }
        }

    #endregion
    #region ForegroundPreviewProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ForegroundPreview"/> property.
        /// </summary>
        public static PropertyModel ForegroundPreviewProperty {
            get {
                return new PropertyModel(Type, "ForegroundPreview", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's foreground Brush to use when the tab is a preview tab."));
            }
        }

    #endregion
    #region ForegroundPreviewActiveSelectedProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ForegroundPreviewActiveSelected"/> property.
        /// </summary>
        public static PropertyModel ForegroundPreviewActiveSelectedProperty {
            get {
                return new PropertyModel(Type, "ForegroundPreviewActiveSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's foreground Brush to use when the tab is a preview tab, is selected, and its content is active."));
            }
        }

    #endregion
    #region ForegroundPreviewPointerOverProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ForegroundPreviewPointerOver"/> property.
        /// </summary>
        public static PropertyModel ForegroundPreviewPointerOverProperty {
            get {
                return new PropertyModel(Type, "ForegroundPreviewPointerOver", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the control's foreground Brush to use when the tab is a preview tab and the pointer is over it."));
            }
        }

    #endregion
    #region ImageSourceProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ImageSource"/> property.
        /// </summary>
        public static PropertyModel ImageSourceProperty {
            get {
                return new PropertyModel(Type, "ImageSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for an image that renders on the tab."));
            }
        }

    #endregion
    #region IsContentHorizontalProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.IsContentHorizontal"/> property.
        /// </summary>
        public static PropertyModel IsContentHorizontalProperty {
            get {
                return new PropertyModel(Type, "IsContentHorizontal", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the content layout is in a horizontal orientation."));
            }
        }

    #endregion
    #region IsLoadAnimationEnabledProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.IsLoadAnimationEnabled"/> property.
        /// </summary>
        public static PropertyModel IsLoadAnimationEnabledProperty {
            get {
                return new PropertyModel(Type, "IsLoadAnimationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether animation effects may be applied when the tab is loaded."));
            }
        }

    #endregion
    #region IsReadOnlyProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.IsReadOnly"/> property.
        /// </summary>
        public static PropertyModel IsReadOnlyProperty {
            get {
                // IsReadOnly pairs with ReadOnlyContextContentTemplate. That template is described
                // as being assigned to ContextContentTemplate while this property is true.
                return new PropertyModel(Type, "IsReadOnly", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the tab's contents are read-only."));
            }
        }

    #endregion
    #region LayoutKindProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.LayoutKind"/> property.
        /// </summary>
        public static PropertyModel LayoutKindProperty {
            get {
                // LayoutKind takes a TabLayoutKind value. The Preview brush entries and CanPromote
                // all describe tabs in the preview kind.
                return new PropertyModel(Type, "LayoutKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the TabLayoutKind that indicates how the tab will be positioned."));
            }
        }

    #endregion
    #region PinButtonContentTemplateProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.PinButtonContentTemplate"/> property.
        /// </summary>
        public static PropertyModel PinButtonContentTemplateProperty {
            get {
                return new PropertyModel(Type, "PinButtonContentTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for the pin button content."));
            }
        }

    #endregion
    #region PromoteButtonContentTemplateProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.PromoteButtonContentTemplate"/> property.
        /// </summary>
        public static PropertyModel PromoteButtonContentTemplateProperty {
            get {
                return new PropertyModel(Type, "PromoteButtonContentTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for the promote button content."));
            }
        }

    #endregion
    #region ReadOnlyContextContentTemplateProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.ReadOnlyContextContentTemplate"/> property.
        /// </summary>
        public static PropertyModel ReadOnlyContextContentTemplateProperty {
            get {
                // This description names IsReadOnly and ContextContentTemplate in plain text that
                // no compiler checks. Renaming either of those properties means editing this text
                // as well.
                return new PropertyModel(Type, "ReadOnlyContextContentTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to assign to ContextContentTemplate when the IsReadOnly property is true."));
            }
        }

    #endregion
    #region TintColorProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.TintColor"/> property.
        /// </summary>
        public static PropertyModel TintColorProperty {
            get {
                // TintColor is described as applying to the Background and BorderBrush brushes
                // only. The Foreground entries fall outside it.
                return new PropertyModel(Type, "TintColor", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the tint color applied to the Background and BorderBrush brushes."));
            }
        }

    #endregion
    #region UnpinButtonContentTemplateProperty

        /// <summary>
        /// Gets a <see cref="PropertyModel"/> that represents the <see cref="AdvancedTabItem.UnpinButtonContentTemplate"/> property.
        /// </summary>
        public static PropertyModel UnpinButtonContentTemplateProperty {
            get {
                return new PropertyModel(Type, "UnpinButtonContentTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for the unpin button content."));
            }
        }

    #endregion
    #endregion
    #region Methods

        /// <summary>
        /// Gets the <see cref="AdvancedTabItemModel"/> for the specified <see cref="ModelItem"/>.
        /// </summary>
        /// <param name="item">The <see cref="ModelItem"/>.</param>
        /// <returns>A <see cref="AdvancedTabItemModel"/> for the <paramref name="item"/>.</returns>
        public static new AdvancedTabItemModel For(ModelItem item) {
			// The hiding 'new' gives callers an AdvancedTabItemModel rather than the base model
			// type. The constructor is protected, so outside code cannot call it. Instances for a
			// ModelItem are created through the factory lambda passed to the inherited For.
			return For(item, i => new AdvancedTabItemModel(i));
		}

    #endregion
    #region TypeSource Members

        /// <summary>
        /// This static auto-property has no initializer, so it stays null until something assigns
        /// it. One value is shared by every use of this model type.
        /// </summary>
        public static System.Type PlatformType { get; set; }

        /// <summary>
        /// CA1819 flags properties that return arrays. This property returns one, so the warning is
        /// suppressed here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public static System.Attribute[] TypeAttributes {
            get {
                // ToolboxBrowsableAttribute(false) keeps the control out of the designer toolbox,
                // while the property metadata above still feeds the property grid. The array is
                // built inside the getter, so each read gets its own copy. A caller that changes
                // the returned array does not affect later reads.
                return new System.Attribute[] {
                    new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
                };
            }
        }

    #endregion
    }
}
