using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

namespace QuaneniaSoftware.Products.Grids.Design.Models
{
    /// <summary>
    /// Provides a design-time model for the <see cref="QuaneniaSoftware.Windows.Controls.Grids.PropertyGridItem"/> type.
    /// </summary>
    /// <remarks>Derives from <see cref="TreeListViewItemModel"/>, which provides a base model for the <see cref="QuaneniaSoftware.Windows.Controls.Grids.TreeListViewItem"/> type.</remarks>
    public class PropertyGridItemModel : TreeListViewItemModel
    {
        /// <summary>
        /// Initializes a new instance of this class using the context object provided.
        /// </summary>
        /// <param name="item">The context object for this model instance.</param>
        protected PropertyGridItemModel(ModelItem item) : base(item) { }

        /// <summary>
        /// Returns the model instance for the context provided.
        /// </summary>
        /// <param name="item">The context object for a model object.</param>
        /// <returns>
        /// The model instance for the context provided, if applicable.  If the model instance exists but has a different context,
        /// a new model instance is returned with the new context.  If no model instance exists, <c>null</c> is returned.
        /// </returns>
        public static PropertyGridItemModel For(ModelItem item) {
            // The delegate is the factory ModelBase.For uses to build a PropertyGridItemModel
            // around item. The constructor is protected, so code outside the hierarchy, including
            // TreeListViewItemModel callers, must go through this method.
            return ModelBase.For<PropertyGridItemModel>(item, delegate(ModelItem i) { return new PropertyGridItemModel(i); });
        }

        /// <summary>
        /// Identifies the data type of the platform type this model represents.
        /// </summary>
        /// <remarks>This type identifier is used with any of the <c>AttributeTableBuilder.Register</c> overloads when constructing a new model property table.</remarks>
        /// <value>A <see cref="TypeIdentifier"/> that identifies the platform type this model represents.</value>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "PropertyGridItem");

        /// <summary>
        /// Gets or sets the platform type this model represents.
        /// </summary>
        /// <remarks>This property must be set on this <see cref="Type"/> and all direct descendant types before the sub-tree can be registered using <see cref="QuaneniaSoftware.Products.Windows.Design.AttributeTableBuilderExtensions.RegisterAssemblyMetadata"/>.</remarks>
        /// <value>The <see cref="System.Type"/> to which model instances of this type can be applied.</value>
        public static Type PlatformType { get; set; }

        /// <summary>
        /// Defines attributes that are applied to the model type as a whole, and are not specific to any property or event.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public static Attribute[] TypeAttributes {
            // Each get returns a fresh array, so a caller's changes to it do not reach later
            // reads.
            get {
                // This attribute is declared for PropertyGridItem's own Type, so it is applied to
                // this model type even though the type derives from TreeListViewItemModel.
                return new Attribute[] {
                    // Ensure that this model is not shown
                    new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
                };
            }
        }

        /// <summary>
        /// Gets the property model for the <see cref="QuaneniaSoftware.Windows.Controls.Grids.PropertyGridItem.GridLineBrush"/> dependency property.
        /// </summary>
        public static PropertyModel GridLineBrushProperty {
            // A new PropertyModel is built on every get. It is keyed by PropertyGridItem's
            // identifier, so its category and description are attached to that type.
            get {
                // "GridLineBrush" is a plain string and must match the runtime dependency property
                // name exactly. A rename on the control is not caught at compile time.
                return new PropertyModel(Type, "GridLineBrush",
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("The Brush used for row grid lines.")
                );
            }
        }

        /// <summary>
        /// Gets the property model for the <see cref="QuaneniaSoftware.Windows.Controls.Grids.TreeListViewItem.IndentIndicatorBackground"/> dependency property.
        /// </summary>
        public static PropertyModel IndentIndicatorBackgroundProperty {
            get {
                // IndentIndicatorBackground is declared on TreeListViewItem. Keying it by this
                // model's Type makes this category and description apply when the property is
                // shown for a PropertyGridItem.
                return new PropertyModel(Type, "IndentIndicatorBackground",
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("The Brush used for the indent indicator background.")
                );
            }
        }

        /// <summary>
        /// Gets the property model for the <see cref="QuaneniaSoftware.Windows.Controls.Grids.TreeListViewItem.IsInactiveSelectionVisible"/> dependency property.
        /// </summary>
        public static PropertyModel IsInactiveSelectionVisibleProperty {
            get {
                // IsInactiveSelectionVisible also comes from TreeListViewItem and is keyed by
                // PropertyGridItem's Type here. The string must still match the inherited
                // property's name exactly.
                return new PropertyModel(Type, "IsInactiveSelectionVisible",
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Whether an inactive selection is visible.")
                );
            }
        }
    }
}
