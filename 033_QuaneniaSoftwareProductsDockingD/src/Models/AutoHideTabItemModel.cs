using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="AutoHideTabItem"/> class.
    /// </summary>
    /// <admin />
    public class AutoHideTabItemModel : ContentControlModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "AutoHideTabItem");

        /// <summary>
        /// Identifies the CornerRadius property.
        /// </summary>
        public static PropertyModel CornerRadiusProperty {
            // According to the description, the radius is measured relative to a top-facing tab,
            // not to the screen. Keep that frame in mind when reading values for tabs on other
            // sides. A new PropertyModel is built on every read.
            get { return new PropertyModel(Type, "CornerRadius", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the corner radius of the tab border, relative to a top-facing tab.") }); }
        }

        /// <summary>
        /// Identifies the Placement property.
        /// </summary>
        public static PropertyModel PlacementProperty {
            // This is the same Placement description used by AutoHideTabGroupModel and
            // AutoHideTabStripModel, so keep the three in step.
            get { return new PropertyModel(Type, "Placement", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the side upon which the tabstrip is placed.") }); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoHideTabItemModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AutoHideTabItem"/> instance.</param>
        protected AutoHideTabItemModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="AutoHideTabItemModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AutoHideTabItem"/> instance.</param>
        /// <returns>A <c>AutoHideTabItemModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new AutoHideTabItemModel For(ModelItem item) {
            // The factory lambda calls the protected constructor and always returns this exact
            // class. ContentControlModel.For is hidden by this static method, not overridden.
            return ModelBase.For<AutoHideTabItemModel>(item, i => new AutoHideTabItemModel(i));
        }

        /// <summary>
        /// Gets or sets the platform type of the model.
        /// </summary>
        /// <value>An optional type to use instead of the actual Wpf type derived from <see cref="ModelBase"/>.</value>
        public static new Type PlatformType { get; set; }

        /// <summary>
        /// Gets an array containing a <see cref="ToolboxBrowsableAttribute"/>.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        new public static Attribute[] TypeAttributes {
            get {
                // ToolboxBrowsableAttribute(false) keeps the tab item out of the toolbox. Each
                // read returns a new array, so caller edits stay local.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
