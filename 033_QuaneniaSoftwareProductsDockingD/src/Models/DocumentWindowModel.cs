using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Docking.Design.Models
{
    /// <summary>
    /// Represents the design-time model of the <see cref="DocumentWindow"/> class.
    /// </summary>
    /// <admin />
    public class DocumentWindowModel : DockingWindowModel
    {
        /// <summary>
        /// Identifies the type.
        /// </summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/docking", "DocumentWindow");

        /// <summary>
        /// Identifies the FileName property.
        /// </summary>
        public static PropertyModel FileNameProperty { get { return new PropertyModel(Type, "FileName", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the full path to the document.") }); } }

        /// <summary>
        /// Identifies the IsReadOnly property.
        /// </summary>
        public static PropertyModel IsReadOnlyProperty { get { return new PropertyModel(Type, "IsReadOnly", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the document window is currently in a read-only state.") }); } }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentWindowModel"/> class as a wrapper around a <see cref="ModelItem"/> instance.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DocumentWindow"/> instance.</param>
        protected DocumentWindowModel(ModelItem item) : base(item) {}

        /// <summary>
        /// Gets a <see cref="DocumentWindowModel"/> wrapper around a <see cref="ModelItem"/> instance that represents an instance of this type.
        /// </summary>
        /// <param name="item">A <c>ModelItem</c> representing a <see cref="DocumentWindow"/> instance.</param>
        /// <returns>A <c>DocumentWindowModel</c> associated with the <c>ModelItem</c>.</returns>
        public static new DocumentWindowModel For(ModelItem item) {
            // The lambda is declared inside this class, so it can reach the protected constructor,
            // which the generic ModelBase.For helper cannot call itself. For is static and hidden
            // with new, so DockingWindowModel.For and this For are separate methods. The class
            // named at the call site decides which wrapper type is built.
            return ModelBase.For<DocumentWindowModel>(item, i => new DocumentWindowModel(i));
        }

        /// <summary>
        /// Gets or sets the platform type of the model.
        /// </summary>
        /// <value>An optional type to use instead of the actual Wpf type derived from <see cref="ModelBase"/>.</value>
        public static new Type PlatformType { get; set; }

        /// <summary>
        /// Gets an array containing a <see cref="FeatureAttribute"/> for each feature and a <see cref="ToolboxBrowsableAttribute"/>.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        new public static Attribute[] TypeAttributes {
            get {
                // Each FeatureAttribute ties a designer feature to DocumentWindow: the context
                // menu provider and the parent adapter. ToolboxBrowsableAttribute(false) keeps the
                // type off the toolbox. A new array is built on every read, so a caller that
                // changes it cannot affect later callers. Being static and new, this list hides
                // the base TypeAttributes; it holds only what is written here.
                return new Attribute[] { new FeatureAttribute(typeof(DocumentWindowContextMenuProvider)), new FeatureAttribute(typeof(DockingWindowParentAdapter)), new ToolboxBrowsableAttribute(false) };
            }
        }
    }
}
