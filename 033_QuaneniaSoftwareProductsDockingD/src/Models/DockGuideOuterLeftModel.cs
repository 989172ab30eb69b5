using System;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Features;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DockGuideOuterLeft"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideOuterLeftModel : DockGuideBaseModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideOuterLeft");

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideOuterLeftModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideOuterLeft"/> instance.</param>
        protected DockGuideOuterLeftModel(ModelItem item) : base(item){}

        /// <summary>
        /// Gets a <see cref="DockGuideOuterLeftModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideOuterLeft"/> instance.</param>
        /// <returns>A <c>DockGuideOuterLeftModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideOuterLeftModel For(ModelItem item) {
            // The lambda reaches the protected constructor and always returns this exact class.
            // This For hides DockGuideBaseModel.For, so calling the base version yields a base
            // wrapper instead.
            return ModelBase.For<DockGuideOuterLeftModel>(item, i => new DockGuideOuterLeftModel(i));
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
                // ToolboxBrowsableAttribute(false) hides this guide from the toolbox. Each read
                // returns a fresh array, so edits made by one caller never reach another.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
