/*
 * Describes one field of a type or module for Python reflection. Its state sits in internal fields
 * that the definition-building code fills in directly, and the IFieldDefinition properties expose
 * that state read-only. The parameterless constructor only marks the type-expression range as
 * deleted. The three-argument constructor chains to it, then sets the name and type and makes the
 * built-in module the declaring module.
 */
namespace QuaneniaSoftware.Internal
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using QuaneniaSoftware.Text;
    using QuaneniaSoftware.Text.Languages.Python.Ast;
    using QuaneniaSoftware.Text.Languages.Python.Reflection;

    internal class FieldDefinition : IFieldDefinition
    {
        internal IModuleReference ModuleReference;
        internal ITypeDefinition OwnerType;

        /// <summary>
        /// Set directly by the code that builds the definition; the built-in constructor leaves it
        /// false, so built-in fields report as non-static.
        /// </summary>
        internal bool StaticFlag;

        internal string FieldName;

        internal ITypeDefinition FieldType;

        internal TextRange TypeExpressionRange;

        public IModuleReference DeclaringModule
        {
            get
            {
                return this.ModuleReference;
            }
        }

        public ITypeDefinition DeclaringType
        {
            get
            {
                return this.OwnerType;
            }
        }

        /// <summary>
        /// Virtual so a derived definition can supply text; here every field reports null.
        /// </summary>
        public virtual string Docstring
        {
            get
            {
                return null;
            }
        }

        public bool IsPublic
        {
            get
            {
                // Filter out private and protected names
                return ValidationHelpers.IsNotPrefixed(this.FieldName);
            }
        }

        public bool IsStatic
        {
            get
            {
                return this.StaticFlag;
            }
        }

        public string Name
        {
            get
            {
                return this.FieldName;
            }
        }

        /// <summary>
        /// Puts the name between a fixed prefix and a trailing colon, leaving out the type; for
        /// example, a field named count gives "LocalVariable count:".
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("LocalVariable ");
            builder.Append(this.Name);
            builder.Append(':');

            return builder.ToString();
        }

        public ITypeDefinition Type
        {
            get
            {
                return this.FieldType;
            }
        }

        public TextRange TypeExpressionTextRange
        {
            get
            {
                return this.TypeExpressionRange;
            }
        }


        /// <summary>
        /// Both constructors start from TextRange.Deleted, meaning no type expression in source,
        /// because the built-in constructor chains here.
        /// </summary>
        public FieldDefinition() 
            => this.TypeExpressionRange = TextRange.Deleted;

        /// <summary>A built-in field; fields keep no docstring, so the description is not stored.</summary>
        public FieldDefinition(string name, string description, ITypeDefinition type) : this()
        {
            this.FieldName = name;
            this.FieldType = type;
            // OwnerType stays null, so a built-in field is tied only to the built-in module and
            // has no declaring type.
            this.ModuleReference = ModuleLoader.GetBuiltinModuleReference();
        }

    }

}
