/*
 * Helpers for Python name resolution: name and token checks, a value-equality key, built-in
 * variables, the type and variable resolver results, and a lock-guarded map from open-document ids
 * to their ASTs and lazily resolved modules. Both result types keep a display name that defaults
 * to the definition's own name and can be cloned under another name. In ActiveModuleCollection,
 * Add and Remove drop any cached module, so the next indexer read resolves the current AST again.
 */
using System;
using System.Collections.Generic;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;

namespace QuaneniaSoftware.Internal
{
    /// <summary>Name and token checks shared by the reflection definitions and the context factory.</summary>
    internal static class ValidationHelpers
    {
        /// <summary>Whether a name is public: not empty and not starting with an underscore.</summary>
        public static bool IsNotPrefixed(string name)
        {
            // Example: "_x" gives false, "" and null give false before name[0] is read, and "x"
            // gives true.
            return !String.IsNullOrEmpty(name) && (name[0] != '_');
        }

        /// <summary>Whether a token id is a literal (bytes, number or string) token.</summary>
        public static bool IsWithinRange(int tokenId)
        {
            // Both bounds are inclusive, so 14051 and 14061 give true while 14050 and 14062 give
            // false.
            return (tokenId >= 14051) && (tokenId <= 14061);
        }
    }

    /// <summary>A key compared by its value, for grouping.</summary>
    internal struct ValueKey<T> : IEquatable<ValueKey<T>>
    {
        private readonly T value;

        public ValueKey(T value)
        {
            this.value = value;
        }

        public bool Equals(ValueKey<T> other)
        {
            // The default comparer handles null, so two keys over null are equal.
            return EqualityComparer<T>.Default.Equals(value, other.value);
        }

        public override bool Equals(object obj)
        {
            return (obj is ValueKey<T>) && Equals((ValueKey<T>)obj);
        }

        public override int GetHashCode()
        {
            // A null value hashes to 0, matching Equals, which treats two nulls as equal.
            return value == null ? 0 : EqualityComparer<T>.Default.GetHashCode(value);
        }
    }

    /// <summary>A built-in variable: a name and a type.</summary>
    internal class NamedVariable : VariableDefinition
    {
        public NamedVariable(string name, ITypeDefinition type)
        {
            variableName = name;
            typeDefinition = type;
            // The base class fields are set directly, and each such variable belongs to the module
            // reference ModuleLoader gives for built-ins.
            moduleReference = ModuleLoader.GetBuiltinModuleReference();
        }
    }

    /// <summary>
    /// Built-in reflection data. The built-in variables would be listed here; their names are not
    /// in this repository, so the list is empty.
    /// </summary>
    internal class ReflectionCache
    {
        public IVariableDefinitionCollection GetBuiltinVariables()
        {
            // Each call returns the same shared empty collection.
            return VariableDefinitionCollection.empty;
        }
    }

    /// <summary>A result for a type.</summary>
    internal class TypeResolverResult : ResultBase, ITypeResolverResult
    {
        private readonly string name;
        private readonly ITypeDefinition type;
        private readonly bool typeIsInstance;

        public TypeResolverResult(ITypeDefinition type, string name, bool typeIsInstance)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            this.type = type;
            // A null name falls back to the type's own name, so (type, null, false) reports
            // type.Name.
            this.name = name ?? type.Name;
            this.typeIsInstance = typeIsInstance;
        }

        public override IResolverResult Clone(string name)
        {
            // Only the name changes; Clone(null) keeps the current name, which may differ from
            // type.Name.
            return new TypeResolverResult(type, name ?? this.name, typeIsInstance);
        }

        public override ResolverResultKind Kind
        {
            get { return ResolverResultKind.Type; }
        }

        public override string Name
        {
            get { return name; }
        }

        public override ITypeDefinition Type
        {
            get { return type; }
        }

        public override bool TypeIsInstance
        {
            get { return typeIsInstance; }
        }

        public override string ToString()
        {
            return "TypeResolverResult(" + name + ")";
        }
    }

    /// <summary>A result for a variable.</summary>
    internal class VariableResult : ResultBase, IVariableResolverResult
    {
        private readonly string name;
        private readonly ITypeDefinition type;
        private readonly bool typeIsInstance;

        public VariableResult(IVariableDefinition variable, string name, ITypeDefinition type, bool typeIsInstance)
        {
            if (variable == null)
                throw new ArgumentNullException("variable");
            this.Variable = variable;
            this.name = name ?? variable.Name;
            // Only the variable is required; the type is stored as given, separately from the
            // variable.
            this.type = type;
            this.typeIsInstance = typeIsInstance;
        }

        public IVariableDefinition Variable { get; private set; }

        public override IResolverResult Clone(string name)
        {
            // As with the type result, a null name keeps the current name, and the variable, type
            // and flag carry over.
            return new VariableResult(Variable, name ?? this.name, type, typeIsInstance);
        }

        public override ResolverResultKind Kind
        {
            get { return ResolverResultKind.Variable; }
        }

        public override string Name
        {
            get { return name; }
        }

        public override ITypeDefinition Type
        {
            get { return type; }
        }

        public override bool TypeIsInstance
        {
            get { return typeIsInstance; }
        }

        public override string ToString()
        {
            return "VariableResult(" + name + ")";
        }
    }

    /// <summary>
    /// The ASTs of a project's open documents by unique id. A module definition is built from an
    /// AST on first request through the project's resolver and kept until the AST is replaced or removed.
    /// </summary>
    internal class ActiveModuleCollection : IActiveModuleCollection
    {
        private readonly IProject project;
        private readonly Dictionary<string, CompilationUnit> asts = new Dictionary<string, CompilationUnit>();
        /// <summary>
        /// Both dictionaries use the same ids and share the one lock on asts; modules holds only
        /// modules built from the AST now stored for that id.
        /// </summary>
        private readonly Dictionary<string, IModuleDefinition> modules = new Dictionary<string, IModuleDefinition>();

        public ActiveModuleCollection(IProject project)
        {
            this.project = project;
        }

        public IModuleDefinition this[string uniqueId]
        {
            get
            {
                if (uniqueId == null)
                    return null;
                CompilationUnit ast;
                IModuleDefinition module;
                lock (asts)
                {
                    if (modules.TryGetValue(uniqueId, out module))
                        return module;
                    if (!asts.TryGetValue(uniqueId, out ast))
                        return null;
                }
                // Resolution runs outside the lock so other callers are not held up; two readers
                // may therefore both build the same module.
                module = project.Resolver.LoadAndResolveModule(uniqueId, ast, true);
                lock (asts)
                {
                    CompilationUnit current;
                    // The module is cached only if the AST is still the one it was built from; if
                    // Add replaced it meanwhile, this caller still gets the module, but the next
                    // read resolves the new AST.
                    if (asts.TryGetValue(uniqueId, out current) && (current == ast))
                        modules[uniqueId] = module;
                }
                return module;
            }
        }

        public void Add(string uniqueId, CompilationUnit ast)
        {
            if (uniqueId == null)
                throw new ArgumentNullException("uniqueId");
            lock (asts)
            {
                asts[uniqueId] = ast;
                // Dropping the cached module makes the next read resolve the new AST; adding an id
                // again replaces its AST.
                modules.Remove(uniqueId);
            }
        }

        public bool Remove(string uniqueId)
        {
            if (uniqueId == null)
                return false;
            lock (asts)
            {
                modules.Remove(uniqueId);
                // True only when an AST was stored for the id; a null id gives false, unlike Add,
                // which throws.
                return asts.Remove(uniqueId);
            }
        }
    }
}
