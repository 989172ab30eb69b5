using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DockGuideOuterRight"/> class.
    /// </summary>
    /// <admin />
    public class DockGuideOuterRightModel : DockGuideBaseModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DockGuideOuterRight");

        /// <summary>
        /// Initializes a new instance of the <see cref="DockGuideOuterRightModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideOuterRight"/> instance.</param>
        protected DockGuideOuterRightModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="DockGuideOuterRightModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DockGuideOuterRight"/> instance.</param>
        /// <returns>A <c>DockGuideOuterRightModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DockGuideOuterRightModel For(ModelItem item) {
            // The factory lambda calls the protected constructor and always builds this exact
            // class. DockGuideBaseModel.For is hidden here, so the class named at the call site
            // picks the wrapper.
            return ModelBase.For<DockGuideOuterRightModel>(item, i => new DockGuideOuterRightModel(i));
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
                // ToolboxBrowsableAttribute(false) keeps this guide out of the toolbox. The array
                // is new on each read, so caller edits stay local.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
