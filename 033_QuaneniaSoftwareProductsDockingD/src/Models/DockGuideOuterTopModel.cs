using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DockGuideOuterTop"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideOuterTopModel : DockGuideBaseModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideOuterTop");

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideOuterTopModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideOuterTop"/> instance.</param>
        protected DockGuideOuterTopModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="DockGuideOuterTopModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideOuterTop"/> instance.</param>
        /// <returns>A <c>DockGuideOuterTopModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideOuterTopModel For(ModelItem item) {
            // The lambda reaches the protected constructor and always yields this exact class.
            // This static For hides DockGuideBaseModel.For rather than overriding it.
            return ModelBase.For<DockGuideOuterTopModel>(item, i => new DockGuideOuterTopModel(i));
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
                // ToolboxBrowsableAttribute(false) hides this guide from the toolbox. A fresh
                // array per read keeps one caller's changes from reaching others.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
