/*
 * Names a type by its type name and an optional reference to the module that declares it.
 */
using System;
using System.Text;
using QuaneniaSoftware.Internal;

namespace QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation
{
    public class TypeReference : ITypeReference, IReflectionDefinition
    {
        internal IModuleReference declaringModule;
        internal string typeName;

        /// <summary>
        /// Leaves both fields null; TypeDefinition builds through this constructor.
        /// </summary>
        internal TypeReference()
        {
        }

        public TypeReference(string modulePath, string typeName) : this()
        {
            // An empty type name also throws ArgumentNullException, not ArgumentException.
            if (string.IsNullOrEmpty(typeName))
                throw new ArgumentNullException(StringTable.GetString(65198));

            // A null or empty module path leaves DeclaringModule null instead of creating a module
            // reference.
            if (!string.IsNullOrEmpty(modulePath))
                declaringModule = new ModuleNameReference(modulePath);
            this.typeName = typeName;
        }

        public IModuleReference DeclaringModule
        {
            get { return declaringModule; }
        }

        public string Name
        {
            get { return typeName; }
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.GetString(65218));
            builder.Append(Name);
            return builder.ToString();
        }
    }
}
