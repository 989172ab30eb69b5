using System;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="AdvancedTabControlButtonPanel"/> class.
    /// </summary>
    /// <admin />
    public class AdvancedTabControlButtonPanelModel : PanelModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "AdvancedTabControlButtonPanel");

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedTabControlButtonPanelModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AdvancedTabControlButtonPanel"/> instance.</param>
        protected AdvancedTabControlButtonPanelModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="AdvancedTabControlButtonPanelModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AdvancedTabControlButtonPanel"/> instance.</param>
        /// <returns>A <c>AdvancedTabControlButtonPanelModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new AdvancedTabControlButtonPanelModel For(ModelItem item) {
            // The factory lambda always builds exactly this class through the protected
            // constructor, which ModelBase.For has no way to call by itself. This For is static
            // and hidden with new, so it replaces PanelModel.For only when called through this
            // class name.
            return ModelBase.For<AdvancedTabControlButtonPanelModel>(item, i => new AdvancedTabControlButtonPanelModel(i));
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
                // ToolboxBrowsableAttribute(false) keeps the panel out of the toolbox. The array
                // is rebuilt on each read, so edits a caller makes to it never reach other
                // callers.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
