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
    /// Represents the design-time model of the <see cref="AutoHideTabGroup"/> class.
    /// </summary>
    /// <admin />
    public class AutoHideTabGroupModel : ItemsControlModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "AutoHideTabGroup");

        /// <summary>
        /// Identifies the Placement property.
        /// </summary>
        public static PropertyModel PlacementProperty {
            // This Placement description text also appears in AutoHideTabItemModel and
            // AutoHideTabStripModel. A wording change belongs in all three. "Placement" is an
            // unchecked string and must match the property name on AutoHideTabGroup.
            get { return new PropertyModel(Type, "Placement", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the side upon which the tabstrip is placed.") }); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoHideTabGroupModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AutoHideTabGroup"/> instance.</param>
        protected AutoHideTabGroupModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="AutoHideTabGroupModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AutoHideTabGroup"/> instance.</param>
        /// <returns>A <c>AutoHideTabGroupModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new AutoHideTabGroupModel For(ModelItem item) {
            // The lambda reaches the protected constructor and always builds this exact class.
            // ItemsControlModel.For is hidden, not overridden, so the call-site class picks the
            // wrapper.
            return ModelBase.For<AutoHideTabGroupModel>(item, i => new AutoHideTabGroupModel(i));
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
                // ToolboxBrowsableAttribute(false) hides the group from the toolbox. A new array
                // per read stops caller edits from spreading.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
