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
    /// Represents the design-time model of the <see cref="DockGuideCross"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideCrossModel : ControlModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideCross");

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideCrossModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideCross"/> instance.</param>
        protected DockGuideCrossModel(ModelItem item) : base(item){}

        /// <summary>
        /// Gets a <see cref="DockGuideCrossModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideCross"/> instance.</param>
        /// <returns>A <c>DockGuideCrossModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideCrossModel For(ModelItem item) {
            // This model derives from ControlModel, not DockGuideBaseModel, so the
            // IsSelectedProperty of DockGuideBaseModel is not reachable through it. The lambda
            // always builds this exact class via the protected constructor.
            return ModelBase.For<DockGuideCrossModel>(item, i => new DockGuideCrossModel(i));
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
                // ToolboxBrowsableAttribute(false) hides the cross from the toolbox. Each read
                // returns a new array, so changing it affects no other caller.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
