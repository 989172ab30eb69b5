using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policy;
using Microsoft.Windows.Design.Services;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="AdvancedTabPanel"/> class.
    /// </summary>
    /// <admin />
    public class AdvancedTabPanelModel : PanelModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "AdvancedTabPanel");

        /// <summary>
        /// Identifies the ContentOrientation property.
        /// </summary>
        public static PropertyModel ContentOrientationProperty
        {
            get
            {
                // Each read returns a new PropertyModel with its own attribute array, so two reads
                // never yield the same object. "ContentOrientation" is a plain string that must
                // match the property name on AdvancedTabPanel, and the compiler does not check it.
                return new PropertyModel(Type, "ContentOrientation", new Attribute[]
				                                                      		{
				                                                      			new CategoryAttribute(CommonPropertiesCategoryName),
				                                                      			new DescriptionAttribute("Gets or sets the Orientation of the content within each tab.")
				                                                      		}
				                         );
            }
        }

        /// <summary>
        /// Identifies the Orientation property.
        /// </summary>
        public static PropertyModel OrientationProperty
        {
            get
            {
                // Orientation governs how the child elements are laid out, while
                // ContentOrientation governs the content inside each tab. The two are set
                // independently. Both use the shared CommonPropertiesCategoryName category, and
                // like ContentOrientation this getter builds a fresh PropertyModel on every read.
                return new PropertyModel(Type, "Orientation", new Attribute[]
				                                               		{
				                                               			new CategoryAttribute(CommonPropertiesCategoryName),
				                                               			new DescriptionAttribute("Gets or sets the Orientation of the child element layout.")
				                                               		}
				                         );
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedTabPanelModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AdvancedTabPanel"/> instance.</param>
        protected AdvancedTabPanelModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="AdvancedTabPanelModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="AdvancedTabPanel"/> instance.</param>
        /// <returns>A <c>AdvancedTabPanelModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new AdvancedTabPanelModel For(ModelItem item) {
            // The lambda reaches the protected constructor and always produces this exact class.
            // Because For is static and hidden with new, calling PanelModel.For instead yields the
            // base wrapper.
            return ModelBase.For<AdvancedTabPanelModel>(item, i => new AdvancedTabPanelModel(i));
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
                // Only ToolboxBrowsableAttribute(false) is listed, which hides the panel from the
                // toolbox. A fresh array per read keeps one caller's edits from leaking to
                // another.
                return new Attribute[] { new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
