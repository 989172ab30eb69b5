using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policy;
using Microsoft.Windows.Design.Services;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DockGuideBase"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideBaseModel : ContentControlModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideBase");

        /// <summary>
        /// Identifies the IsSelected property.
        /// </summary>
        public static PropertyModel IsSelectedProperty {
            // Type here always binds to DockGuideBaseModel.Type. Reading IsSelectedProperty
            // through a derived guide model still returns this getter's result, tied to the base
            // type identifier and not to the derived one.
            get { return new PropertyModel(Type, "IsSelected", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the dock guide is selected.") }); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideBaseModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideBase"/> instance.</param>
        protected DockGuideBaseModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="DockGuideBaseModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideBase"/> instance.</param>
        /// <returns>A <c>DockGuideBaseModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideBaseModel For(ModelItem item) {
            // The lambda always builds a DockGuideBaseModel, even when the item is a derived
            // guide. A derived wrapper comes only from that guide model's own For.
            return ModelBase.For<DockGuideBaseModel>(item, i => new DockGuideBaseModel(i));
        }

        /// <summary>
        /// Gets or sets the platform type of the model.
        /// </summary>
        /// <value>An optional type to use instead of the actual Wpf type derived from <see cref="ModelBase"/>.</value>
        public static new Type PlatformType { get; set; }
    }
}
