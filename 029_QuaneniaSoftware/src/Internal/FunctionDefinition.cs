/*
 * Describes a Python function or method for reflection. Its state sits in internal fields that the
 * definition-building code fills in directly, and the IFunctionDefinition properties expose that
 * state read-only. Whether it is a method comes from having a declaring type, not from a stored
 * flag. Parameters never returns null, because it falls back to the shared empty collection. The
 * four-argument constructor chains to the six-argument one, which chains to the parameterless
 * constructor, so both text ranges start deleted before the name, docstring, flags, return type
 * and parameters are set.
 */
namespace QuaneniaSoftware.Internal
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using QuaneniaSoftware.Text;
    using QuaneniaSoftware.Text.Languages.Python.Ast;
    using QuaneniaSoftware.Text.Languages.Python.Reflection;

    internal class FunctionDefinition : IFunctionDefinition
    {
        internal IModuleReference ModuleReference;
        internal ITypeDefinition OwnerType;

        internal string DocstringText;
        /// <summary>
        /// The class-method and static-method flags are stored separately from each other and from
        /// OwnerType; IsMethod looks at neither of them.
        /// </summary>
        internal bool ClassMethodFlag;
        internal bool StaticMethodFlag;

        internal string FunctionName;
        internal IParameterDefinitionCollection ParameterList;
        internal ITypeDefinition ReturnTypeRef;

        internal TextRange ReturnTypeRange;
        internal TextRange SourceRange;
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

        public string Docstring
        {
            get
            {
                return this.DocstringText;
            }
        }

        public bool IsClassMethod
        {
            get
            {
                return this.ClassMethodFlag;
            }
        }

        public bool IsMethod
        {
            // Holds only when a declaring type was assigned; functions built with the built-in
            // constructors never set OwnerType, so they report false here even when flagged as
            // class or static methods.
            get
            {
                return OwnerType != null;
            }
        }

        public bool IsPublic
        {
            get
            {
                // Filter out private and protected names
                return ValidationHelpers.IsNotPrefixed(this.FunctionName);
            }
        }

        public bool IsStaticMethod
        {
            get
            {
                return this.StaticMethodFlag;
            }
        }

        public string Name
        {
            get
            {
                return this.FunctionName;
            }
        }

        public IParameterDefinitionCollection Parameters
        {
            get
            {
                // Falls back to ParameterDefinitionCollection.Empty when no list was assigned, so
                // callers such as ToString can read Count without a null check.
                return this.ParameterList ?? ParameterDefinitionCollection.Empty;
            }
        }

        public ITypeDefinition ReturnType
        {
            get
            {
                return this.ReturnTypeRef;
            }
        }

        public TextRange ReturnTypeExpressionTextRange
        {
            get
            {
                return this.ReturnTypeRange;
            }
        }

        public TextRange TextRange
        {
            get
            {
                return this.SourceRange;
            }
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("Function ");
            builder.Append(this.Name);
            // The count appears only when there are parameters: a function f with two parameters
            // gives "Function f(2):", and with none it gives "Function f:".
            if (this.Parameters.Count > 0)
            {
                builder.Append('(');
                builder.Append(this.Parameters.Count);
                builder.Append(')');
            }
            builder.Append(':');

            return builder.ToString();
        }


        /// <summary>
        /// Both ranges start as TextRange.Deleted, meaning no location in source text, which is the
        /// state the built-in constructors keep.
        /// </summary>
        public FunctionDefinition() 
        {
            this.ReturnTypeRange = TextRange.Deleted;
            this.SourceRange = TextRange.Deleted;
        }

        /// <summary>A built-in function: name, docstring, return type and parameters.</summary>
        public FunctionDefinition(string name, string docstring, ITypeDefinition returnType, IParameterDefinition[] parameters)
            : this(name, docstring, false, false, returnType, parameters)
        {
        }

        /// <summary>A built-in function or method with its class-method and static-method flags.</summary>
        public FunctionDefinition(string name, string docstring, bool isClassMethod, bool isStaticMethod, ITypeDefinition returnType, IParameterDefinition[] parameters)
            : this()
        {
            this.FunctionName = name;
            this.DocstringText = docstring;
            this.ClassMethodFlag = isClassMethod;
            this.StaticMethodFlag = isStaticMethod;
            this.ReturnTypeRef = returnType;
            // The array is converted by FromItems; if that yields null, Parameters still returns
            // the shared empty collection.
            this.ParameterList = ParameterDefinitionCollection.FromItems(parameters);
            // Every function from these constructors gets the built-in module as its declaring
            // module, while OwnerType stays null.
            this.ModuleReference = ModuleLoader.GetBuiltinModuleReference();
        }
    }

}
