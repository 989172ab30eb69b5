using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DockGuideInnerRight"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideInnerRightModel : DockGuideBaseModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideInnerRight");

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideInnerRightModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideInnerRight"/> instance.</param>
        protected DockGuideInnerRightModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="DockGuideInnerRightModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideInnerRight"/> instance.</param>
        /// <returns>A <c>DockGuideInnerRightModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideInnerRightModel For(ModelItem item) {
            // The factory lambda calls the protected constructor and always returns this exact
            // class. This For hides DockGuideBaseModel.For, so the class named at the call site
            // picks the result.
            return ModelBase.For<DockGuideInnerRightModel>(item, i => new DockGuideInnerRightModel(i));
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
                // ToolboxBrowsableAttribute(false) keeps this guide out of the toolbox. Each read
                // builds a new array.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
