/*
 * Supplies shared context-location objects that decide whether a resolver result is allowed at a
 * given spot in Python code. One kind rejects every result, and the other accepts only module or
 * package results. Each static property creates its object lazily on first access and returns the
 * same one afterwards. The objects hold no state, so any instance of a kind answers IsAllowed the
 * same way.
 */
using QuaneniaSoftware.Text.Languages.Python.Resolution;

namespace QuaneniaSoftware.Text.Languages.Python
{
	/// <summary>Contains predefined Python context locations.</summary>
    public abstract class PythonContextLocations
    {
        internal class DisallowedLocation : IPythonContextLocation
        {
            /// <summary>
            /// Rejects every result, including null.
            /// </summary>
            public bool IsAllowed(IResolverResult result) => false;
        }

        internal class ModuleOrPackageLocation : IPythonContextLocation
        {
			public bool IsAllowed(IResolverResult result) 
			{
				// Accepts only module or package results; a function or class result, or null,
				// gives false.
				return result is IModuleResolverResult || result is IPackageResolverResult;
			}
		}

        /// <summary>
        /// Each backing field starts null and is filled by the getter of its matching property.
        /// </summary>
        private static IPythonContextLocation boundName;
        private static IPythonContextLocation comment;
        private static IPythonContextLocation fromImportIdentifier;
        private static IPythonContextLocation fromImportName;
        private static IPythonContextLocation importName;
        private static IPythonContextLocation literalString;
        private static IPythonContextLocation unknown;
		
		public static IPythonContextLocation BoundName
		{
			get
			{
				// Bound names, comments, string literals and unknown spots all use the rejecting
				// kind.
				if (boundName == null) 
					boundName = new DisallowedLocation();
				return boundName;
			}
		}

		public static IPythonContextLocation Comment
		{
			get
			{
				if (comment == null) 
					comment = new DisallowedLocation();
				return comment;
			}
		}

		public static IPythonContextLocation FromImportIdentifier
		{
			get
			{
				// The three import-related locations use the module-or-package kind, since only
				// those results fit there.
				if (fromImportIdentifier == null) 
					fromImportIdentifier = new ModuleOrPackageLocation();
				return fromImportIdentifier;
			}
		}

		public static IPythonContextLocation FromImportName
		{
			get
			{
				if (fromImportName == null) 
					fromImportName = new ModuleOrPackageLocation();
				return fromImportName;
			}
		}

		public static IPythonContextLocation ImportName
		{
			get 
			{
				if (importName == null) 
					importName = new ModuleOrPackageLocation();
				return importName;
			}
		}

		public static IPythonContextLocation LiteralString
		{
			get
			{
				if (literalString == null) 
					literalString = new DisallowedLocation();
				return literalString;
			}
		}

		public static IPythonContextLocation Unknown
		{
			get
			{
				if (unknown == null) 
					unknown = new DisallowedLocation();
				return unknown;
			}
		}
    }
}
