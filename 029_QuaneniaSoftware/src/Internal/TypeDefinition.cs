/*
 * Describes a type as a TypeReference plus base types, docstring, fields, methods, nested types
 * and a source text range, all held in internal fields that other code fills in. Each collection
 * property returns its field when set and a shared empty collection otherwise. ToString reads
 * those properties to build a summary that lists only the non-empty collections.
 */
using System.Collections.Generic;
using System.Text;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation;

namespace QuaneniaSoftware.Internal
{
    internal class TypeDefinition : TypeReference, ITypeDefinition, ITypeReference, IReflectionDefinition
    {
        internal ITypeReferenceCollection baseTypes;
        internal string docstring;
        internal IFieldDefinitionCollection fieldList;
        internal IFunctionDefinitionCollection methodList;
        internal ITypeDefinitionCollection nestedTypeList;
        internal TextRange textRange;

        public ITypeReferenceCollection BaseTypes
        {
            get
            {
                if (baseTypes != null)
                    return baseTypes;
                return TypeReferenceCollection.Empty;
            }
        }

        public string Docstring
        {
            get { return docstring; }
        }

        public IFieldDefinitionCollection Fields
        {
            get
            {
                if (fieldList != null)
                    return fieldList;
                return FieldDefinitionCollection.EmptyCollection;
            }
        }

        public bool IsPublic
        {
            // Decided solely from typeName, inherited from TypeReference, by
            // ValidationHelpers.IsNotPrefixed.
            get { return ValidationHelpers.IsNotPrefixed(typeName); }
        }

        /// <summary>
        /// Virtual, so a subclass override also changes the method count that ToString reports.
        /// </summary>
        public virtual IFunctionDefinitionCollection Methods
        {
            get
            {
                if (methodList == null)
                    return EmptyFunctionCollection.Empty;
                return methodList;
            }
        }

        public ITypeDefinitionCollection NestedTypes
        {
            get
            {
                if (nestedTypeList == null)
                    return TypeDefinitionCollection.Empty;
                return nestedTypeList;
            }
        }

        public TextRange TextRange
        {
            get { return textRange; }
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.GetString(65086));
            builder.Append(Name);

            // The cast requires the returned collection to implement ICollection<ITypeDefinition>
            // as well; the same holds for the field and method casts below.
            int nestedTypeCount = ((ICollection<ITypeDefinition>)NestedTypes).Count;
            // Each section adds a separator, the count and a label only for a non-zero count; for
            // example no nested types, two fields and three methods give prefix, name, separator,
            // 2, field label, separator, 3, method label, closing text.
            if (nestedTypeCount > 0)
            {
                builder.Append(StringTable.GetString(64112));
                builder.Append(nestedTypeCount);
                builder.Append(StringTable.GetString(65130));
            }

            int fieldCount = ((ICollection<IFieldDefinition>)Fields).Count;
            if (fieldCount > 0)
            {
                builder.Append(StringTable.GetString(64112));
                builder.Append(fieldCount);
                builder.Append(StringTable.GetString(65160));
            }

            int methodCount = ((ICollection<IFunctionDefinition>)Methods).Count;
            if (methodCount > 0)
            {
                builder.Append(StringTable.GetString(64112));
                builder.Append(methodCount);
                builder.Append(StringTable.GetString(65178));
            }

            builder.Append(StringTable.GetString(234));
            return builder.ToString();
        }

        public TypeDefinition()
        {
            // TextRange.Deleted marks the range as unset until other code assigns textRange.
            textRange = TextRange.Deleted;
        }
    }
}
