using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Grids.Design.Models
{
    /// <summary>
    /// Provides a design-time model for the <see cref="QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeItemExpansionToggleButton"/> type.
    /// </summary>
    /// <remarks>Derives from <see cref="ToggleButtonModel"/>, which provides a base model for the <see cref="System.Windows.Controls.Primitives.ToggleButton"/> type.</remarks>
    public class TreeItemExpansionToggleButtonModel : ToggleButtonModel
    {
        /// <summary>
        /// Initializes a new instance of this class using the context object provided.
        /// </summary>
        /// <param name="item">The context object for this model instance.</param>
        protected TreeItemExpansionToggleButtonModel(ModelItem item) : base(item) { }

        /// <summary>
        /// Returns the model instance for the context provided.
        /// </summary>
        /// <param name="item">The context object for a model object.</param>
        /// <returns>
        /// The model instance for the context provided, if applicable.  If the model instance exists but has a different context,
        /// a new model instance is returned with the new context.  If no model instance exists, <c>null</c> is returned.
        /// </returns>
        public static TreeItemExpansionToggleButtonModel For(ModelItem item) {
            // The delegate is the factory ModelBase.For uses to build a
            // TreeItemExpansionToggleButtonModel around item. The constructor is protected, so
            // code outside the hierarchy must go through this method.
            return ModelBase.For<TreeItemExpansionToggleButtonModel>(item, delegate(ModelItem i) { return new TreeItemExpansionToggleButtonModel(i); });
        }

        /// <summary>
        /// Identifies the data type of the platform type this model represents.
        /// </summary>
        /// <remarks>This type identifier is used with any of the <c>AttributeTableBuilder.Register</c> overloads when constructing a new model property table.</remarks>
        /// <value>A <see cref="TypeIdentifier"/> that identifies the platform type this model represents.</value>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "TreeItemExpansionToggleButton");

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
                // Only the toolbox listing is affected. A TreeItemExpansionToggleButton written in
                // XAML is still modelled by this type, with the ToggleButtonModel base beneath it.
                return new Attribute[] {
                    // Ensure that this model is not shown
                    new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
                };
            }
        }
    }
}
