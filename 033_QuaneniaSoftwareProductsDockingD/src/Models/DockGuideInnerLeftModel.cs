using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DockGuideInnerLeft"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideInnerLeftModel : DockGuideBaseModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideInnerLeft");

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideInnerLeftModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideInnerLeft"/> instance.</param>
        protected DockGuideInnerLeftModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="DockGuideInnerLeftModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideInnerLeft"/> instance.</param>
        /// <returns>A <c>DockGuideInnerLeftModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideInnerLeftModel For(ModelItem item) {
            // The lambda reaches the protected constructor and always builds this exact class.
            // Calling DockGuideBaseModel.For instead yields a base wrapper, because this static
            // method hides that one.
            return ModelBase.For<DockGuideInnerLeftModel>(item, i => new DockGuideInnerLeftModel(i));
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
                // array per read keeps caller edits from spreading.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
