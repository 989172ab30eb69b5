using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="AutoHideContainerSplitter"/> class.
    /// </summary>
    /// <admin />
    public class AutoHideContainerSplitterModel : SplitterBaseModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "AutoHideContainerSplitter");

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoHideContainerSplitterModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AutoHideContainerSplitter"/> instance.</param>
        protected AutoHideContainerSplitterModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="AutoHideContainerSplitterModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AutoHideContainerSplitter"/> instance.</param>
        /// <returns>A <c>AutoHideContainerSplitterModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new AutoHideContainerSplitterModel For(ModelItem item) {
            // The factory lambda calls the protected constructor and always yields this exact
            // class. Calling SplitterBaseModel.For instead runs a different static method, because
            // this one hides it with new.
            return ModelBase.For<AutoHideContainerSplitterModel>(item, i => new AutoHideContainerSplitterModel(i));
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
                // ToolboxBrowsableAttribute(false) keeps the splitter off the toolbox. Each read
                // builds a new array, so changing the returned array affects nothing else.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
