using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DockGuideOuterBottom"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideOuterBottomModel : DockGuideBaseModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideOuterBottom");

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideOuterBottomModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideOuterBottom"/> instance.</param>
        protected DockGuideOuterBottomModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="DockGuideOuterBottomModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideOuterBottom"/> instance.</param>
        /// <returns>A <c>DockGuideOuterBottomModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideOuterBottomModel For(ModelItem item) {
            // The factory lambda calls the protected constructor and always builds this exact
            // class. Because this static For hides DockGuideBaseModel.For, the call-site class
            // decides the wrapper type.
            return ModelBase.For<DockGuideOuterBottomModel>(item, i => new DockGuideOuterBottomModel(i));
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
                // ToolboxBrowsableAttribute(false) keeps this guide off the toolbox. A new array
                // per read means changes to it reach no other caller.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
