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
    /// Represents the design-time model of the <see cref="AutoHideTabStrip"/> class.
    /// </summary>
    /// <admin />
    public class AutoHideTabStripModel : ItemsControlModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "AutoHideTabStrip");

        /// <summary>
        /// Identifies the Placement property.
        /// </summary>
        public static PropertyModel PlacementProperty {
            // This is the Placement text shared with AutoHideTabGroupModel and
            // AutoHideTabItemModel. Change all three together. "Placement" must match the property
            // name on AutoHideTabStrip.
            get { return new PropertyModel(Type, "Placement", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the side upon which the tabstrip is placed.") }); }
        }

        /// <summary>
        /// Identifies the TabItemTemplate property.
        /// </summary>
        public static PropertyModel TabItemTemplateProperty {
            // TabItemTemplate takes a DataTemplate. Its selector counterpart below is a separate
            // property, and both are described here independently.
            get { return new PropertyModel(Type, "TabItemTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to use for rendering the tab items.") }); }
        }

        /// <summary>
        /// Identifies the TabItemTemplateSelector property.
        /// </summary>
        public static PropertyModel TabItemTemplateSelectorProperty {
            // TabItemTemplateSelector takes a DataTemplateSelector. Like every property getter
            // here, it builds a new PropertyModel and attribute array on each read.
            get { return new PropertyModel(Type, "TabItemTemplateSelector", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplateSelector to use for rendering the tab items.") }); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoHideTabStripModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AutoHideTabStrip"/> instance.</param>
        protected AutoHideTabStripModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="AutoHideTabStripModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AutoHideTabStrip"/> instance.</param>
        /// <returns>A <c>AutoHideTabStripModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new AutoHideTabStripModel For(ModelItem item) {
            // The lambda reaches the protected constructor and always builds this exact class.
            // This For hides ItemsControlModel.For, so the class named at the call site decides
            // the result.
            return ModelBase.For<AutoHideTabStripModel>(item, i => new AutoHideTabStripModel(i));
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
                // ToolboxBrowsableAttribute(false) hides the strip from the toolbox. The array is
                // rebuilt per read, so caller edits do not carry over.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
