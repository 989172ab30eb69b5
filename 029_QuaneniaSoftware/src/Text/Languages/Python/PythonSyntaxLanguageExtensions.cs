using System;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Text.Languages.Python {
    /// <summary>
    /// The project is kept as the language's IProject service, so these three methods attach, read
    /// and drop it under one key.
    /// </summary>
    public static class PythonSyntaxLanguageExtensions {
        /// <summary>Gets the project for the language.</summary>
        /// <param name="language">The language.</param>
        /// <returns>
        /// The project.
        /// </returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
        public static IProject GetProject(this ISyntaxLanguage language) {
            // Checked here because an extension method can be called on a null reference.
            if (language == null) throw new ArgumentNullException("language");
            return language.GetService<IProject>();
        }

        /// <summary>Registers a project for the language.</summary>
        /// <param name="language">The language.</param>
        /// <param name="value">The project to register.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
        public static void RegisterProject(this ISyntaxLanguage language, IProject value) {
            if (language == null) throw new ArgumentNullException("language");
            // The generic argument is inferred from the parameter's static type IProject, so
            // GetProject and UnregisterProject find the same entry whatever concrete class value
            // has.
            language.RegisterService(value);
        }

        /// <summary>Unregisters a project for the language.</summary>
        /// <param name="language">The language.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
        public static void UnregisterProject(this ISyntaxLanguage language) {
            if (language == null) throw new ArgumentNullException("language");
            language.UnregisterService<IProject>();
        }
    }
}
