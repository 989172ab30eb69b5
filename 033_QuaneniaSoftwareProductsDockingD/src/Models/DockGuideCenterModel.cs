using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DockGuideCenter"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideCenterModel : DockGuideBaseModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideCenter");

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideCenterModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideCenter"/> instance.</param>
        protected DockGuideCenterModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="DockGuideCenterModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideCenter"/> instance.</param>
        /// <returns>A <c>DockGuideCenterModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideCenterModel For(ModelItem item) {
            // The factory lambda reaches the protected constructor and always yields this exact
            // class. It hides DockGuideBaseModel.For, which would build the base wrapper.
            return ModelBase.For<DockGuideCenterModel>(item, i => new DockGuideCenterModel(i));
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
                // ToolboxBrowsableAttribute(false) keeps the center guide off the toolbox. A new
                // array per read keeps caller edits local.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
