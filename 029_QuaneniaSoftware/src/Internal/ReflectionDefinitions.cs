/*
 * Merges several Python type definitions into one read-only view, stores single variable
 * definitions and a read-only collection with lookup by name, and holds the state of an editing
 * position so it can run a resolver request. MergedTypeDefinition builds each merged member set
 * the first time it is read, by walking every constituent definition and keeping the first item
 * seen for each name, then stores that set for later reads. VariableDefinitionCollection is filled
 * once and then marked read-only, and builds its name index on the first lookup by name.
 * PythonContext receives its offsets and target through internal setters, then passes itself to
 * the project's resolver in Resolve.
 */
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Languages.Python.Resolution.Implementation;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Presents a collection of type definitions as one type: base types, fields, methods and
    /// nested types are unions by name, the name joins the parts with dots, and there is no module,
    /// docstring or source range.
    /// </summary>
    internal class MergedTypeDefinition : ITypeDefinition, ITypeReference, IReflectionDefinition
    {
        /// <summary>
        /// This field and the others below it stay null until their property is first read, then
        /// hold the merged result that every later read returns, so changes to the source
        /// collection after that read are not seen.
        /// </summary>
        private ITypeReferenceCollection baseTypes;

        /// <summary>
        /// Source of every merged property, walked again by each property the first time it is
        /// read; null entries in it are skipped everywhere.
        /// </summary>
        private ITypeDefinitionCollection typeDefinitions;

        private IFieldDefinitionCollection fields;

        private IFunctionDefinitionCollection methods;

        private string name;

        private ITypeDefinitionCollection nestedTypes;

        public MergedTypeDefinition(ITypeDefinitionCollection typeDefinitions)
        {
            // A null collection is rejected, but an empty one is allowed: every merged set is then
            // empty and Name becomes an empty string.
            if (typeDefinitions == null)
            {
                throw new ArgumentNullException("typeDefinitions");
            }
            this.typeDefinitions = typeDefinitions;
        }

        public ITypeReferenceCollection BaseTypes
        {
            get
            {
                if (baseTypes != null)
                {
                    return baseTypes;
                }
                // Keyed by base-type name, so each name appears once; with parts A(object, X) and
                // B(X, Y), the result holds object, X and Y, where X is A's reference.
                Dictionary<string, ITypeReference> obj = new Dictionary<string, ITypeReference>();

                IEnumerator<ITypeDefinition> en = ((IEnumerable<ITypeDefinition>)typeDefinitions).GetEnumerator();

                try
                {
                    while (en.MoveNext())
                    {
                        ITypeDefinition iTypeDefinition = en.Current;
                        // Parts that are null or have no base types add nothing, so the inner
                        // enumerator is only opened when there is something to read.
                        if (iTypeDefinition == null || ((ICollection<ITypeReference>)iTypeDefinition.BaseTypes).Count <= 0)
                        {
                            continue;
                        }
                        using (IEnumerator<ITypeReference> enumerator = ((IEnumerable<ITypeReference>)iTypeDefinition.BaseTypes).GetEnumerator())
                        {
                            ITypeReference t;
                            while (enumerator.MoveNext())
                            {
                                t = enumerator.Current;
                                if (t == null)
                                {
                                    continue;
                                }
                                // A reference without a name cannot be keyed, so it is dropped
                                // rather than merged.
                                if (string.IsNullOrEmpty(t.Name))
                                {
                                    continue;
                                }
                                // The first part in enumeration order wins; a later reference with
                                // the same name is ignored, not swapped in.
                                if (obj.ContainsKey(t.Name))
                                {
                                    continue;
                                }
                                obj[t.Name] = t;
                            }
                        }
                    }
                }
                finally
                {
                    // The outer enumerator is disposed in finally, so it is released even when a
                    // part's BaseTypes getter or enumeration throws.
                    if (en != null)
                        en.Dispose();
                }
                // Only reached on the first read; the dictionary values are wrapped into the
                // collection that later reads return.
                baseTypes = TypeReferenceCollection.FromItems(obj.Values);
                return baseTypes;
            }
        }

        public IModuleReference DeclaringModule
        {
            get
            {
                // Returns null, so callers that follow DeclaringModule from a merged type must
                // handle a missing module.
                return null;
            }
        }

        public string Docstring
        {
            get
            {
                return null;
            }
        }

        public IFieldDefinitionCollection Fields
        {
            get
            {
                if (fields != null)
                {
                    return fields;
                }
                // Same merge as BaseTypes, but over fields: unnamed fields are dropped and the
                // first field with a given name wins.
                Dictionary<string, IFieldDefinition> dictionary = new Dictionary<string, IFieldDefinition>();

                IEnumerator<ITypeDefinition> en = ((IEnumerable<ITypeDefinition>)typeDefinitions).GetEnumerator();
                try
                {
                    while (en.MoveNext())
                    {
                        ITypeDefinition iTypeDefinition = en.Current;
                        if (iTypeDefinition == null || ((ICollection<IFieldDefinition>)iTypeDefinition.Fields).Count <= 0)
                        {
                            continue;
                        }
                        using (IEnumerator<IFieldDefinition> enumerator = ((IEnumerable<IFieldDefinition>)iTypeDefinition.Fields).GetEnumerator())
                        {
                            IFieldDefinition iFieldDefinition;
                            while (enumerator.MoveNext())
                            {
                                iFieldDefinition = enumerator.Current;
                                if (iFieldDefinition == null)
                                {
                                    continue;
                                }
                                if (string.IsNullOrEmpty(iFieldDefinition.Name))
                                {
                                    continue;
                                }
                                if (dictionary.ContainsKey(iFieldDefinition.Name))
                                {
                                    continue;
                                }
                                dictionary[iFieldDefinition.Name] = iFieldDefinition;
                            }
                        }
                    }
                }
                finally
                {
                    if (en != null)
                        en.Dispose();
                }
                fields = FieldDefinitionCollection.CreateFrom(dictionary.Values);
                return fields;
            }
        }

        /// <summary>
        /// Reported as public whatever the visibility of the merged parts.
        /// </summary>
        public bool IsPublic
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Overridable; the base version merges methods by name in the same way as Fields and
        /// stores the result on first read.
        /// </summary>
        public virtual IFunctionDefinitionCollection Methods
        {
            get
            {
                if (methods == null)
                {
                    Dictionary<string, IFunctionDefinition> dictionary = new Dictionary<string, IFunctionDefinition>();

                    IEnumerator<ITypeDefinition> en = ((IEnumerable<ITypeDefinition>)typeDefinitions).GetEnumerator();

                    try
                    {
                        while (en.MoveNext())
                        {
                            ITypeDefinition iTypeDefinition = en.Current;
                            if (iTypeDefinition == null || ((ICollection<IFunctionDefinition>)iTypeDefinition.Methods).Count <= 0)
                            {
                                continue;
                            }
                            using (IEnumerator<IFunctionDefinition> enumerator = ((IEnumerable<IFunctionDefinition>)iTypeDefinition.Methods).GetEnumerator())
                            {
                                IFunctionDefinition iFunctionDefinition;
                                while (enumerator.MoveNext())
                                {
                                    iFunctionDefinition = enumerator.Current;
                                    if (iFunctionDefinition == null)
                                    {
                                        continue;
                                    }
                                    if (string.IsNullOrEmpty(iFunctionDefinition.Name))
                                    {
                                        continue;
                                    }
                                    // Methods that share a name are not kept side by side: if two
                                    // parts both define __init__, only the first part's version
                                    // appears in the merged set.
                                    if (dictionary.ContainsKey(iFunctionDefinition.Name))
                                    {
                                        continue;
                                    }
                                    dictionary[iFunctionDefinition.Name] = iFunctionDefinition;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (en != null)
                            en.Dispose();
                    }
                    // The merged methods are wrapped by EmptyFunctionCollection.Create and stored,
                    // so this branch runs once per instance.
                    methods = EmptyFunctionCollection.Create(dictionary.Values);
                    return methods;
                }
                return methods;
            }
        }

        /// <summary>
        /// Joins the names of the non-null parts with dots in enumeration order, e.g. parts named A
        /// and B give "A.B".
        /// </summary>
        public string Name
        {
            get
            {
                if (name != null)
                {
                    return name;
                }
                StringBuilder stringBuilder = new StringBuilder();

                IEnumerator<ITypeDefinition> en = ((IEnumerable<ITypeDefinition>)typeDefinitions).GetEnumerator();

                try
                {
                    while (en.MoveNext())
                    {
                        ITypeDefinition current = en.Current;
                        if (current == null)
                        {
                            continue;
                        }
                        // The dot is added only when text already exists, so a part with a null or
                        // empty name still adds a dot when it is not first: A, null, C gives
                        // "A..C".
                        if (stringBuilder.Length > 0)
                        {
                            stringBuilder.Append('.');
                        }
                        stringBuilder.Append(current.Name);
                    }
                }
                finally
                {
                    if (en != null)
                        en.Dispose();
                }
                // The stored value is never null after this line, even for an empty source, so the
                // join runs only once.
                name = stringBuilder.ToString();
                return name;
            }
        }

        public ITypeDefinitionCollection NestedTypes
        {
            get
            {
                if (nestedTypes != null)
                {
                    return nestedTypes;
                }
                // Nested types are merged by name like the other members; the first nested type
                // with a given name wins.
                Dictionary<string, ITypeDefinition> dictionary = new Dictionary<string, ITypeDefinition>();

                IEnumerator<ITypeDefinition> en = ((IEnumerable<ITypeDefinition>)typeDefinitions).GetEnumerator();
                try
                {
                    while (en.MoveNext())
                    {
                        ITypeDefinition iTypeDefinition = en.Current;
                        if (iTypeDefinition == null || ((ICollection<ITypeDefinition>)iTypeDefinition.NestedTypes).Count <= 0)
                        {
                            continue;
                        }
                        using (IEnumerator<ITypeDefinition> enumerator = ((IEnumerable<ITypeDefinition>)iTypeDefinition.NestedTypes).GetEnumerator())
                        {
                            ITypeDefinition iTypeDefinition2;
                            while (enumerator.MoveNext())
                            {
                                iTypeDefinition2 = enumerator.Current;
                                if (iTypeDefinition2 == null)
                                {
                                    continue;
                                }
                                if (string.IsNullOrEmpty(iTypeDefinition2.Name))
                                {
                                    continue;
                                }
                                if (dictionary.ContainsKey(iTypeDefinition2.Name))
                                {
                                    continue;
                                }
                                dictionary[iTypeDefinition2.Name] = iTypeDefinition2;
                            }
                        }
                    }
                }
                finally
                {
                    if (en != null)
                        en.Dispose();
                }
                nestedTypes = TypeDefinitionCollection.FromItems(dictionary.Values);
                return nestedTypes;
            }
        }

        public QuaneniaSoftware.Text.TextRange TextRange
        {
            get
            {
                // A merged type has no single place in the source text, so it always reports the
                // deleted range.
                return QuaneniaSoftware.Text.TextRange.Deleted;
            }
        }

        /// <summary>
        /// Produces "(name, count)", e.g. "(A.B, 2)"; the count is the size of the source
        /// collection and includes null entries, which Name skips.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("(");
            stringBuilder.Append(Name);
            stringBuilder.Append(", ");
            stringBuilder.Append(((ICollection<ITypeDefinition>)typeDefinitions).Count);
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }
    }
}
namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Plain holder for one variable; its internal fields are set directly by code in the same
    /// assembly after construction, with no checks.
    /// </summary>
    internal class VariableDefinition : IVariableDefinition, IReflectionDefinition
    {
        internal IModuleReference moduleReference;

        internal string variableName;

        internal ITypeDefinition typeDefinition;

        /// <summary>
        /// Starts as the deleted range in the constructor and stays there unless code in the
        /// assembly sets it.
        /// </summary>
        internal QuaneniaSoftware.Text.TextRange typeExpressionRange;

        public IModuleReference DeclaringModule
        {
            get
            {
                return moduleReference;
            }
        }

        /// <summary>
        /// Overridable; the base variable is never reported as constant.
        /// </summary>
        public virtual bool IsConstant
        {
            get
            {
                return false;
            }
        }

        public bool IsPublic
        {
            get
            {
                // Public or not depends only on the variable's name as passed to
                // ValidationHelpers.IsNotPrefixed; the type and module play no part.
                return ValidationHelpers.IsNotPrefixed(variableName);
            }
        }

        public string Name
        {
            get
            {
                return variableName;
            }
        }

        /// <summary>
        /// Produces the name in parentheses, e.g. "(x)", or "()" when the name is null.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("(");
            stringBuilder.Append(Name);
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        public ITypeDefinition Type
        {
            get
            {
                return typeDefinition;
            }
        }

        public QuaneniaSoftware.Text.TextRange TypeExpressionTextRange
        {
            get
            {
                return typeExpressionRange;
            }
        }
        public VariableDefinition()
        {
            typeExpressionRange = QuaneniaSoftware.Text.TextRange.Deleted;
        }
    }
}
namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Collection of variable definitions with lookup by name; instances built through CreateFrom
    /// are marked read-only once they are filled.
    /// </summary>
    internal class VariableDefinitionCollection : SimpleSynchronizedCollection<IVariableDefinition>, IVariableDefinitionCollection, IObservableCollection<IVariableDefinition>, IList<IVariableDefinition>, ICollection<IVariableDefinition>, IEnumerable<IVariableDefinition>, IEnumerable
    {
        /// <summary>
        /// Name index, built on the first lookup by name and then reused, so items added after that
        /// lookup cannot be found by name.
        /// </summary>
        private IDictionary<string, IVariableDefinition> variablesByName;

        /// <summary>
        /// Shared read-only empty instance, created in the static constructor and returned by
        /// CreateFrom for null or empty input.
        /// </summary>
        public static readonly IVariableDefinitionCollection empty;

        private bool isReadOnly;

        /// <summary>
        /// Returns the shared empty instance for null or empty input, so callers must not rely on
        /// getting a new object; otherwise copies every item in order and only then sets the
        /// read-only flag.
        /// </summary>
        internal static IVariableDefinitionCollection CreateFrom(IEnumerable<IVariableDefinition> items)
        {
            if (items != null && items.Any())
            {
                VariableDefinitionCollection collection = new VariableDefinitionCollection();
                foreach (IVariableDefinition item in items)
                {
                    ((Collection<IVariableDefinition>)collection).Add(item);
                }
                collection.SetReadOnlyFlag(true);
                return collection;
            }
            return empty;
        }

        /// <summary>
        /// Builds the name index from the current items on first use and keeps it in
        /// variablesByName; items with a null name are left out.
        /// </summary>
        private IDictionary<string, IVariableDefinition> GetVariablesByName()
        {
            IDictionary<string, IVariableDefinition> dictionary = variablesByName;
            if (dictionary == null)
            {
                dictionary = new Dictionary<string, IVariableDefinition>();
                using (IEnumerator<IVariableDefinition> enumerator = ((Collection<IVariableDefinition>)this).GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        IVariableDefinition iVariableDefinition = enumerator.Current;

                        if (iVariableDefinition.Name != null)
                        {
                            // Plain assignment, so when two variables share a name the later one
                            // in the list replaces the earlier one in the index.
                            dictionary[iVariableDefinition.Name] = iVariableDefinition;
                        }
                    }
                }
                variablesByName = dictionary;
            }
            return dictionary;
        }

        [SpecialName]
        internal bool GetReadOnlyFlag()
        {
            return isReadOnly;
        }

        [SpecialName]
        internal void SetReadOnlyFlag(bool value)
        {
            isReadOnly = value;
        }

        /// <summary>
        /// Lookup by name through the index: a null name throws, and a name with no match returns
        /// null rather than throwing.
        /// </summary>
        public IVariableDefinition this[string name]
        {
            get
            {
                if (name == null)
                {
                    throw new ArgumentNullException("name");
                }
                IVariableDefinition value;
                if (GetVariablesByName().TryGetValue(name, out value))
                {
                    return value;
                }
                return null;
            }
        }

        /// <summary>
        /// Reflects the flag set by SetReadOnlyFlag: false for a collection made with the public
        /// constructor, true for the empty instance and for those built by CreateFrom.
        /// </summary>
        public override bool IsReadOnly
        {
            get
            {
                return GetReadOnlyFlag();
            }
        }
        public VariableDefinitionCollection()
        {
        }
        /// <summary>
        /// Builds the shared empty instance once per application domain, before any static member
        /// of the class is first used.
        /// </summary>
        static VariableDefinitionCollection()
        {
            VariableDefinitionCollection collection = new VariableDefinitionCollection();
            collection.SetReadOnlyFlag(true);
            empty = collection;
        }
    }
}
namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// State of one position in a Python text snapshot, such as the containing node, argument
    /// details and target expression, used as the context when asking the project's resolver about
    /// that position.
    /// </summary>
    internal class PythonContext : IPythonContext
    {
        private IAstNode containingAstNode;

        /// <summary>
        /// Null until code in the assembly sets it; the other nullable offsets and ranges below
        /// follow the same rule.
        /// </summary>
        private int? argumentIndex;
        private TextSnapshotOffset? argumentListSnapshotOffset;

        private TextSnapshotOffset? argumentSnapshotOffset;

        private TextSnapshotRange? initializationSnapshotRange;

        private PythonContextKind kind;

        private IPythonContextLocation location;

        private IProject project;

        private TextSnapshotOffset snapshotOffset;

        private Expression targetExpression;

        private TextSnapshotOffset? targetSnapshotOffset;

        /// <summary>
        /// A deleted offset is rejected with ArgumentNullException; offset and kind are fixed here
        /// through private setters, while the other properties are filled in later through internal
        /// setters.
        /// </summary>
        public PythonContext(TextSnapshotOffset snapshotOffset, PythonContextKind kind)
        {
            if (snapshotOffset.IsDeleted)
            {
                throw new ArgumentNullException("snapshotOffset");
            }
            SnapshotOffset = snapshotOffset;
            Kind = kind;
        }
        public int? ArgumentIndex
        {
            get
            {
                return argumentIndex;
            }
            internal set
            {
                argumentIndex = value;
            }
        }

        public TextSnapshotOffset? ArgumentListSnapshotOffset
        {
            get
            {
                return argumentListSnapshotOffset;
            }
            internal set
            {
                argumentListSnapshotOffset = value;
            }
        }

        public TextSnapshotOffset? ArgumentSnapshotOffset
        {
            get
            {
                return argumentSnapshotOffset;
            }
            internal set
            {
                argumentSnapshotOffset = value;
            }
        }

        public IAstNode ContainingAstNode
        {
            get
            {
                return containingAstNode;
            }
            internal set
            {
                containingAstNode = value;
            }
        }
        /// <summary>
        /// Equality looks only at InitializationSnapshotRange; offset, kind, target and project are
        /// ignored, so two contexts at different offsets with the same range are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is PythonContext context))
            {
                return false;
            }
            TextSnapshotRange? initializationSnapshotRange = context.InitializationSnapshotRange;
            TextSnapshotRange? initializationSnapshotRange2 = InitializationSnapshotRange;
            // True when both ranges are null, or both are set and equal; for example a null range
            // against a set range gives false at the first test.
            return initializationSnapshotRange != null == (initializationSnapshotRange2 != null) && (initializationSnapshotRange == null || initializationSnapshotRange.GetValueOrDefault() == initializationSnapshotRange2.GetValueOrDefault());
        }
        /// <summary>
        /// Hashes the same single property that Equals compares, so equal contexts get equal hash
        /// codes; a null range hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            TextSnapshotRange? initializationSnapshotRange = InitializationSnapshotRange;
            return initializationSnapshotRange.GetHashCode();
        }

        public TextSnapshotRange? InitializationSnapshotRange
        {
            get
            {
                return initializationSnapshotRange;
            }
            internal set
            {
                initializationSnapshotRange = value;
            }
        }
        public PythonContextKind Kind
        {
            get
            {
                return kind;
            }
            private set
            {
                kind = value;
            }
        }

        public IPythonContextLocation Location
        {
            get
            {
                return location;
            }
            internal set
            {
                location = value;
            }
        }

        public IProject Project
        {
            get
            {
                return project;
            }
            internal set
            {
                project = value;
            }
        }

        /// <summary>
        /// Returns null when there is no project or the project has no resolver; otherwise sends
        /// the target expression with this context attached.
        /// </summary>
        public IResolverResultSet Resolve()
        {
            IResolverResultSet result = null;
            IResolver resolver = Project?.Resolver;
            if (resolver != null)
            {
                // The source path comes from the snapshot's document, and is null when the
                // snapshot or its document is missing.
                TextSnapshotOffset snapshotOffset = SnapshotOffset;
                ITextSnapshot snapshot = snapshotOffset.Snapshot;
                result = resolver.Resolve(new ResolverRequest(TargetExpression)
                {
                    Context = this,
                    SourceModulePath = snapshot?.Document?.FileName
                });
            }
            return result;
        }

        public TextSnapshotOffset SnapshotOffset
        {
            get
            {
                return snapshotOffset;
            }
            private set
            {
                snapshotOffset = value;
            }
        }
        /// <summary>
        /// Expression that Resolve sends to the resolver; set through the internal setter before
        /// Resolve is called.
        /// </summary>
        public Expression TargetExpression
        {
            get
            {
                return targetExpression;
            }
            internal set
            {
                targetExpression = value;
            }
        }

        public TextSnapshotOffset? TargetSnapshotOffset
        {
            get
            {
                return targetSnapshotOffset;
            }
            internal set
            {
                targetSnapshotOffset = value;
            }
        }
    }
}
