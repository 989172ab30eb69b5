using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Shell.Design.Models {

    /// <summary>
    /// Represents a strongly-typed ShellEditableContentControl that can be used for design-time.
    /// </summary>
    public class ShellEditableContentControlModel : ItemsControlModel {

        /// <summary>
        /// The type identifier for this class.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/shell", "ShellEditableContentControl");

        /// <summary>
        /// Initializes a new instance of the ShellEditableContentControlModel class.
        /// </summary>
        protected ShellEditableContentControlModel(ModelItem item) : base(item) {
        }

        /// <summary>
        /// Returns a new instance of ShellEditableContentControlModel for the given ModelItem.
        /// </summary>
        public static ShellEditableContentControlModel For(ModelItem item) {
            // The constructor is protected, so ModelBase.For is handed this factory to create the
            // instance.
            return ModelBase.For<ShellEditableContentControlModel>(item, i => { return new ShellEditableContentControlModel(i); });
        }

        /// <summary>
        /// Gets or sets the platform type that corresponds to this model type.
        /// </summary>
        public static Type PlatformType { get; set; }

        /// <summary>
        /// Gets the attributes for the type.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public static new Attribute[] TypeAttributes {
            get {
                // RegisterModelMetadata finds this property by reflection only when it is public,
                // static and declared on this class. It then adds the returned array to
                // ShellEditableContentControl itself. A new array is built on each read.
                return new Attribute[] {
                    new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
                };
            }
        }
    }
}
