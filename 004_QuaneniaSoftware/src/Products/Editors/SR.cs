namespace QuaneniaSoftware.Products.Editors {
    using System;
    
    
    /// <summary>
    /// Represents the string resource manager for the current assembly.
    /// </summary>
    public sealed class SR : SRBase {
        
        // The singleton instance
        private static volatile SR instance;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SR"/> class.
        /// </summary>
        private SR() {
        }
        
        /// <summary>
        /// Gets the singleton base instance.
        /// </summary>
        /// <value>The singleton base instance.</value>
        private static SR Instance {
            get {
                // The instance is created on first access and then reused, so custom strings set
                // through it persist until removed or cleared.
                if ((instance != null)) {
                    return instance;
                }
                instance = new SR();
                return instance;
            }
        }

        /// <summary>
        /// Removes all <see cref="System.String"/>s set by calls to <see cref="SR.SetCustomString"/>.
        /// </summary>
        public static void ClearCustomStrings() {
            // Custom strings live on the single shared instance, so clearing them affects every
            // caller in the process, not just the current one.
            SR.Instance.ClearCustomStringsCore();
        }
        
        /// <summary>
        /// Determines whether a custom string has been defined.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns><c>true</c> if <paramref name="name"/> has been set as a custom string; otherwise, <c>false</c>.</returns>
        public static bool ContainsCustomString(string name) {
            return SR.Instance.ContainsCustomStringCore(name);
        }
        
        /// <summary>
        /// Gets a custom string representing the specified member.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>A <see cref="System.String"/> representing the specified member.</returns>
        public static string GetCustomString(string name) {
            return SR.Instance.GetCustomStringCore(name);
        }
        
        /// <summary>
        /// Gets a string representing the specified member.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>A <see cref="System.String"/> representing the specified member.</returns>
        public static string GetString(string name) {
            // Passes null for the arguments; a call with only a name binds here rather than to the
            // params overload, because C# prefers the unexpanded form.
            return SR.Instance.GetStringCore(name, null);
        }
        
        /// <summary>
        /// Gets a string representing the specified member.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>A <see cref="System.String"/> representing the specified member.</returns>
        public static string GetString(SRName name) {
            // The enum member's name is the resource key, so renaming an SRName member changes
            // which resource is looked up.
            return SR.GetString(name.ToString());
        }
        
        /// <summary>
        /// Gets a string representing the specified member.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>A <see cref="System.String"/> representing the specified member.</returns>
        public static string GetString(string name, params object[] args) {
            return SR.Instance.GetStringCore(name, args);
        }
        
        /// <summary>
        /// Gets a string representing the specified member.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>A <see cref="System.String"/> representing the specified member.</returns>
        public static string GetString(SRName name, params object[] args) {
            return SR.GetString(name.ToString(), args);
        }
        
        /// <summary>
        /// Removes a name-value pair set by a previous call to <see cref="SR.SetCustomString"/>.
        /// </summary>
        /// <param name="name">The name.</param>
        public static void RemoveCustomString(string name) {
            SR.Instance.RemoveCustomStringCore(name);
        }
        
        /// <summary>
        /// Gets the <see cref="System.Resources.ResourceManager"/> to be used by this accessor.
        /// </summary>
        public override global::System.Resources.ResourceManager ResourceManager {
            get {
                // Shares the generated Resources manager, so lookups use the base name
                // "QuaneniaSoftware.Products.Editors.Resources" in this assembly.
                return Resources.ResourceManager;
            }
        }
        
        /// <summary>
        /// Defines a custom string based on a name-value pair.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        public static void SetCustomString(string name, string value) {
            // Stored on the shared instance, so an override is visible to every later lookup
            // through SR.
            SR.Instance.SetCustomStringCore(name, value);
        }
    }
}
