/*
 * Turns model classes into designer metadata. RegisterAssemblyMetadata pairs each model with its
 * PlatformType, then walks the public types of an assembly. Mapped types get their properties
 * filtered by RegisterModelMetadata. Every public type gets a toolbox-browsable or toolbox-hidden
 * attribute. RegisterModelMetadata keeps the platform properties named by the model's
 * PropertyModel getters, hides the rest and copies the model's TypeAttributes onto the platform
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;

namespace QuaneniaSoftware.Products.Windows.Design {

    /// <summary>
    /// Provides helpful extensions to <see cref="AttributeTableBuilder"/> instances.
    /// </summary>
    public static class AttributeTableBuilderExtensions {
        
        /// <summary>
        /// Shared attribute arrays reused across every callback rather than rebuilt per type.
        /// </summary>
        private static readonly Attribute[] visibleTypeAttributes = new Attribute[] { new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true) };
        private static readonly Attribute[] hiddenTypeAttributes = new Attribute[] { new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
        /// <summary>
        /// A hidden property is neither shown in the property grid nor serialized by the designer.
        /// </summary>
        private static readonly Attribute[] hiddenPropertyAttributes = new Attribute[] { 
            new BrowsableAttribute(false), 
            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), 
        };

        private static Type GetPlatformType(Type modelType) {
            if (modelType == null)
                throw new ArgumentNullException("modelType");

            // DeclaredOnly means each model class must declare its own static PlatformType; one
            // inherited from a base model is not found.
            PropertyInfo propertyInfo = modelType.GetProperty("PlatformType", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static);
            if (propertyInfo == null)
                return null;

            // Null when the property is unset or holds something other than a Type.
            return propertyInfo.GetValue(null, null) as Type;
        }

        private static bool IsTypeDesignTimeVisible(Type type) {
            foreach (var customAttribute in type.GetCustomAttributes(false)) {
                if (customAttribute != null) {
                    var customAttributeType = customAttribute.GetType();
                    // The attribute is matched by full type name and its Visible value is read by
                    // reflection rather than by casting.
                    if (customAttributeType.FullName == "System.ComponentModel.DesignTimeVisibleAttribute") {
                        // Assumes object model is stable, assembly is local, and therefore no MissingMemberException
                        return (bool)customAttributeType.GetProperty("Visible", BindingFlags.Instance | BindingFlags.Public).GetValue(customAttribute, null);
                    }
                }
            }

            // Types without a DesignTimeVisible attribute count as visible.
            return true;
        }
        
        /// <summary>
        /// Registers metadata related to a number of model types within the provided assembly.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "p"), 
        SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "QuaneniaSoftware.Windows.Controls.PopupButton")]
        public static void RegisterAssemblyMetadata(this AttributeTableBuilder tableBuilder, Assembly assembly, params Type[] modelTypes) {
            if (tableBuilder == null)
                throw new ArgumentNullException("tableBuilder");
            if (assembly == null)
                throw new ArgumentNullException("assembly");
            // An empty array is rejected the same way as null.
            if (modelTypes == null || modelTypes.Length == 0)
                throw new ArgumentNullException("modelTypes");

            // Without the FrameworkElement mapping there is no base type to test against, so
            // nothing is registered.
            Type platformType = FrameworkElementModel.PlatformType;
            if (platformType == null)
                return;

            // Loop through each model type
            var platformTypesToModelTypes = new Dictionary<Type, Type>();
            foreach (Type modelType in modelTypes) {
                var p = GetPlatformType(modelType);
                // A single model without a PlatformType abandons the whole registration, and no
                // callbacks are added.
                if (p == null) 
                    return;
                // Two models mapped to the same platform type make Dictionary.Add throw.
                platformTypesToModelTypes.Add(p, modelType);
            }
                        
            foreach (var type in assembly.GetTypes()) {
                if (type.IsPublic) {
                    bool isTypeDesignTimeVisibleAndControl = true;

                    Type modelType;
                    if (platformTypesToModelTypes.TryGetValue(type, out modelType)) {
                        RegisterModelMetadata(tableBuilder, modelType, type);
                        // For example, ShellListView is mapped, so it is visible only if it
                        // derives from FrameworkElement and is not marked
                        // DesignTimeVisible(false).
                        isTypeDesignTimeVisibleAndControl = IsTypeDesignTimeVisible(type) && platformType.IsAssignableFrom(type);
                    }
                    else if (platformType.IsAssignableFrom(type)) {
                        // Unmapped element types are hidden from the toolbox; public non-element
                        // types keep the flag and get the visible attributes.
                        isTypeDesignTimeVisibleAndControl = false;
                    }

                    if (isTypeDesignTimeVisibleAndControl) {
                        tableBuilder.AddCallback(type, builder => builder.AddCustomAttributes(visibleTypeAttributes));
                    }
                    else {
                        // We must always add the Hidden type attributes to handle table inheritance breaking
                        tableBuilder.AddCallback(type, builder => builder.AddCustomAttributes(hiddenTypeAttributes));
                    }
                }
            }
        }

        /// <summary>
        /// Registers metadata related to a model type.
        /// </summary>
        public static void RegisterModelMetadata(this AttributeTableBuilder tableBuilder, Type modelType, Type platformType) {
            if (tableBuilder == null)
                throw new ArgumentNullException("tableBuilder");
            if (platformType == null)
                throw new ArgumentNullException("platformType");
            if (modelType == null)
                throw new ArgumentNullException("modelType");
            // Checked because the model's static getters are assumed to follow the ModelBase
            // pattern.
            if (typeof(ModelBase).IsAssignableFrom(modelType) == false)
                throw new ArgumentException("modelType should be of type ModelBase");

            // Get an enumerable of all public instance properties on the type
            HashSet<string> platformProperties = null;
            // Only properties declared directly on the platform type are candidates for hiding;
            // inherited ones are left alone.
            var platformPropertiesArray = platformType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            if (platformPropertiesArray != null && platformPropertiesArray.Length > 0) {
                platformProperties = new HashSet<string>();
                foreach (var platformProperty in platformPropertiesArray) {
                    platformProperties.Add(platformProperty.Name);
                }
            }

            // Gather all model properties and their attributes
            var models = new List<PropertyModel>();
            var modelPropertiesArray = modelType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static);
            if (modelPropertiesArray != null && modelPropertiesArray.Length > 0) {
                foreach (var modelProperty in modelPropertiesArray) {
                    // Only static getters returning PropertyModel count; a [Browsable(false)] on
                    // the getter skips it, so the platform property stays hidden.
                    if (modelProperty.PropertyType == typeof(PropertyModel)) {
                        var attributes = modelProperty.GetCustomAttributes(typeof(BrowsableAttribute), false);
                        if (attributes == null || attributes.Length == 0 || ((BrowsableAttribute)attributes[0]).Browsable) {
                            var propertyModel = modelProperty.GetValue(null, null) as PropertyModel;
                            if (propertyModel != null) {
                                // Removing the name is what spares the property from hiding.
                                if (platformProperties != null)
                                    platformProperties.Remove(propertyModel.PropertyIdentifier.Name);
                                // Models without attributes still unhide the property but add
                                // nothing to it.
                                if (propertyModel.HasAttributes)
                                    models.Add(propertyModel);
                            }
                        }
                    }
                }
            }

            // The lambda captures models and platformProperties, which do not change after this
            // point.
            tableBuilder.AddCallback(platformType, builder => {
                // Add overridden properties on the platform type
                foreach (var property in models) {
                    // Goes through the PropertyModel extension, which falls back to a
                    // "Get"-prefixed member name when the callback type has no such instance
                    // property.
                    builder.AddCustomAttributes(property, property.Attributes);
                }

                // Hide all other properties
                if (platformProperties != null) {
                    // Whatever remains after removing the modeled names is hidden, e.g. a new
                    // public property added to ShellListView without a getter in
                    // ShellListViewModel.
                    foreach (var name in platformProperties) {
                        builder.AddCustomAttributes(name, hiddenPropertyAttributes);
                    }
                }
            });

            // Add the model type's type attributes to the platform type
            var modelProperty_type = modelType.GetProperty("TypeAttributes", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static);
            if (modelProperty_type != null) {
                // For example, ShellEditableContentControlModel returns ToolboxBrowsable(false),
                // which is added directly to ShellEditableContentControl.
                var attributes = modelProperty_type.GetValue(null, null) as Attribute[];
                if (attributes != null && attributes.Length > 0)
                    tableBuilder.AddCustomAttributes(platformType, attributes);
            }
        }
    }
}
