namespace QuaneniaSoftware.Products.Editors {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Security;
    using System.Windows;
    using System.Windows.Markup;
    using System.ComponentModel.Design.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    
    
    /// <summary>
    /// Represents a localized string from the current assembly's SR resources.
    /// </summary>
    [MarkupExtensionReturnTypeAttribute(typeof(string))]
    [TypeConverterAttribute(typeof(SRExtensionConverter))]
    public class SRExtension : MarkupExtension {
        
        // The member of name
        private string name;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SRExtension"/> class.
        /// </summary>
        public SRExtension() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SRExtension"/> class.
        /// </summary>
        /// <param name="name">The member name.</param>
        public SRExtension(string name) {
            // The parameterless constructor is the only way to leave the name null, and
            // ProvideValue checks for that case.
            if ((name == null)) {
                throw new ArgumentNullException("name");
            }
            this.name = name;
        }
        
        /// <summary>
        /// Gets or sets the member name.
        /// </summary>
        [ConstructorArgumentAttribute("name")]
        public string Name {
            get {
                return this.name;
            }
            set {
                if ((value == null)) {
                    throw new ArgumentNullException("value");
                }
                this.name = value;
            }
        }
        
        /// <summary>
        /// When implemented in a derived class, returns an object that is set as the value of the target property for this markup extension.
        /// </summary>
        /// <param name="serviceProvider">Object that can provide services for the markup extension.</param>
        /// <returns>
        /// The object value to set on the property where the extension is applied.
        /// </returns>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            // Reached when markup uses the extension without a name and never sets Name.
            if ((name == null)) {
                throw new ArgumentException(SR.GetString(SRName.MarkupExtensionMissingName));
            }
            try {
                // The parse result is discarded; the call only validates that the name matches an
                // SRName member. The match is case-sensitive, and an empty or whitespace name also
                // throws ArgumentException.
                System.Enum.Parse(typeof(SRName), name);
            }
            catch (System.ArgumentException) {
                // Replaces the parse exception so the message names the offending key.
                throw new System.ArgumentException(string.Format(CultureInfo.CurrentCulture, SR.GetString(SRName.MarkupExtensionInvalidName), name));
            }
            // Looks up the caller's original string, which has already passed the enum check.
            return SR.GetString(name);
        }
        
        /// <summary>
        /// Provides a <see cref="System.ComponentModel.TypeConverter"/> for a <see cref="SRExtension"/>.
        /// </summary>
        internal class SRExtensionConverter : TypeConverter {
            
            /// <summary>
            /// Returns whether this converter can convert the object to the specified type.
            /// </summary>
            /// <param name="context">The context.</param>
            /// <param name="destinationType">The destination type.</param>
            /// <returns>
            /// true if <paramref name="destinationType"/> is a <see cref="InstanceDescriptor"/>; otherwise, false.
            /// </returns>
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
                // An InstanceDescriptor lets designer serializers rebuild the extension as a
                // constructor call.
                if ((destinationType == typeof(InstanceDescriptor))) {
                    return true;
                }
                return base.CanConvertTo(context, destinationType);
            }
            
            /// <summary>
            /// Converts the given value object to the specified type, using the arguments.
            /// </summary>
            /// <param name="context">The context.</param>
            /// <param name="culture">The culture.</param>
            /// <param name="value">The value.</param>
            /// <param name="destinationType">The destination type.</param>
            /// <returns>
            /// The converted value.
            /// </returns>
            [SecuritySafeCritical]
            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
                if ((destinationType == typeof(InstanceDescriptor))) {
                    SRExtension markupExtension = (value as SRExtension);
                    if ((markupExtension != null)) {
                        // Targets the string constructor, matching the ConstructorArgument on
                        // Name.
                        ConstructorInfo constructorInfo = typeof(SRExtension).GetConstructor(new Type[] {
                                    typeof(string)});
                        List<object> arguments = new List<object>();
                        // A null Name is passed through as is; invoking the descriptor then throws
                        // ArgumentNullException from that constructor.
                        arguments.Add(markupExtension.Name);
                        object[] argumentArray = arguments.ToArray();
                        return new InstanceDescriptor(constructorInfo, argumentArray);
                    }
                    // Only SRExtension values can become descriptors; anything else, including
                    // null, is rejected here.
                    throw new System.ArgumentException(SR.GetString(SRName.InvalidType, "value", typeof(SRExtension).Name));
                }
                // Other destination types use the default TypeConverter behaviour.
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
}
