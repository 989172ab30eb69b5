/*
 * Describes one built-in module by its name: IsBuiltin is always true, PackagePath is always null,
 * and Path and ToString are both derived from the name plus string-table pieces.
 */
using System.Text;
using QuaneniaSoftware.Text.Languages.Python.Reflection;

namespace QuaneniaSoftware.Internal
{
    internal class BuiltinModuleReference : IModuleReference, IReflectionDefinition
    {
        /// <summary>
        /// Static slot read only by IsInstanceNull and GetInstance; the constructor does not set
        /// it.
        /// </summary>
        private static BuiltinModuleReference Instance;

        private string name;

        public BuiltinModuleReference(string name)
        {
            Name = name;
        }

        public bool IsBuiltin
        {
            get
            {
                return true;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            private set
            {
                name = value;
            }
        }

        public string PackagePath
        {
            get
            {
                return null;
            }
        }

        public string Path
        {
            get
            {
                // When Name equals string 11160, which is the name
                // ModuleLoader.GetBuiltinModuleReference uses, the conditional yields null.
                // Concatenation treats that null as empty, so Path is just string 11136. Any other
                // name gives 11136 + string 840 + Name.
                return StringTable.GetString(11136) + ((Name != StringTable.GetString(11160)) ? (StringTable.GetString(840) + Name) : null);
            }
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.GetString(11180));
            builder.Append(Name);
            builder.Append(StringTable.GetString(234));
            return builder.ToString();
        }

        internal static bool IsInstanceNull()
        {
            return Instance == null;
        }

        internal static BuiltinModuleReference GetInstance()
        {
            return Instance;
        }
    }
}
