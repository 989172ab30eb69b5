using System;
using System.Reflection;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Windows.Design {
    /// <summary>
    /// Provides helpful extensions to <see cref="AttributeCallbackBuilder"/> instances.
    /// </summary>
    public static class AttributeCallbackBuilderExtensions {
        
        /// <summary>
        /// Enables custom attributes to be registered on a property of a type.
        /// </summary>
        public static void AddCustomAttributes(this AttributeCallbackBuilder builder, PropertyModel model, params Attribute[] attributes) {
            if (builder == null)
                throw new ArgumentNullException("builder");
            if (model == null)
                throw new ArgumentNullException("model");
            
            var propertyName = model.PropertyIdentifier.Name;
            
            // See if there's an existing property
            PropertyInfo propertyInfo = builder.CallbackType.GetProperty(propertyName, BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A name with no instance property on CallbackType is treated as an attached property,
            // so its attributes go to the getter name. For example, "RootShellFolder" becomes
            // "GetRootShellFolder". Static properties are not searched and also take the prefix.
            if (propertyInfo == null)
                propertyName = "Get" + propertyName;

            builder.AddCustomAttributes(propertyName, attributes);
        }
    }
}
