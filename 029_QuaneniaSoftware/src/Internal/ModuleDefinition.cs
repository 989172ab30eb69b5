using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// A module referenced by its path. The name is the file name without extension and the
    /// package path is the containing folder.
    /// </summary>
    internal class ModuleNameReference : IModuleReference, IReflectionDefinition
    {
        public ModuleNameReference(string path)
        {
            Path = path;
        }

        public bool IsBuiltin
        {
            get { return false; }
        }

        public string Name
        {
            get { return String.IsNullOrEmpty(Path) ? Path : System.IO.Path.GetFileNameWithoutExtension(Path); }
        }

        public string PackagePath
        {
            get { return String.IsNullOrEmpty(Path) ? null : System.IO.Path.GetDirectoryName(Path); }
        }

        public string Path { get; private set; }

        public override string ToString()
        {
            return "Module " + Name;
        }
    }

    /// <summary>
    /// A module and its members. ModuleLoader2 and the package serializer fill the fields; a field
    /// left unset reads as an empty collection.
    /// </summary>
    internal class ModuleDefinition : ModuleNameReference, IModuleDefinition
    {
        internal IEnumerable<IImportDefinition> imports;
        internal ITypeDefinitionCollection types;
        internal IFunctionDefinitionCollection functions;
        internal IVariableDefinitionCollection variables;
        internal IEnumerable<string> publicNames;
        internal IEnumerable<string> externalPublicNameReferences;

        public ModuleDefinition(string path) : base(path)
        {
        }

        /// <summary>The modules whose <c>__all__</c> this module's <c>__all__</c> takes in, or null.</summary>
        public IEnumerable<string> ExternalPublicNameReferences
        {
            get { return externalPublicNameReferences; }
        }

        public DateTime? FileLastModifiedDateTime { get; set; }

        public long? FileSize { get; set; }

        public IFunctionDefinitionCollection Functions
        {
            get { return functions ?? EmptyFunctionCollection.Empty; }
        }

        public IEnumerable<IImportDefinition> Imports
        {
            get { return imports ?? new IImportDefinition[0]; }
        }

        /// <summary>The names of <c>__all__</c>, or null when the module defines none.</summary>
        public IEnumerable<string> PublicNames
        {
            get { return publicNames; }
        }

        public ITypeDefinitionCollection Types
        {
            get { return types ?? TypeDefinitionCollection.Empty; }
        }

        public IVariableDefinitionCollection Variables
        {
            get { return variables ?? VariableDefinitionCollection.empty; }
        }
    }

    /// <summary>Loaded modules, also found by name.</summary>
    internal class ModuleCollection : SimpleSynchronizedCollection<IModuleDefinition>, IModuleDefinitionCollection
    {
        private bool isReadOnly;

        internal static ModuleCollection FromIterable(IEnumerable<IModuleDefinition> items)
        {
            ModuleCollection collection = new ModuleCollection();
            if (items != null)
            {
                foreach (IModuleDefinition item in items)
                    collection.Add(item);
            }
            collection.SetIsReadOnly(true);
            return collection;
        }

        internal void SetIsReadOnly(bool value)
        {
            isReadOnly = value;
        }

        public override bool IsReadOnly
        {
            get { return isReadOnly; }
        }

        /// <summary>The first module with the name, or null.</summary>
        public IModuleDefinition this[string name]
        {
            get { return this.FirstOrDefault(m => (m != null) && (m.Name == name)); }
        }
    }

    /// <summary>A text with an optional alias.</summary>
    internal class AliasedText : IAliasedText
    {
        /// <summary>The single merged name of an import that takes every public name (<c>from m import *</c>).</summary>
        public static readonly AliasedText Wildcard = new AliasedText(StringTable.jMZ(1406), null);

        public AliasedText(string text, string alias)
        {
            Text = text;
            Alias = alias;
        }

        public string Alias { get; private set; }

        public string Text { get; private set; }

        public override string ToString()
        {
            return Alias == null ? Text : Text + " as " + Alias;
        }
    }

    /// <summary>A read-only list of aliased texts; the serializer fills one and then freezes it.</summary>
    internal class AliasArrayFactory : SimpleSynchronizedCollection<IAliasedText>
    {
        private bool isReadOnly;

        internal static IList<IAliasedText> Create(IEnumerable<IAliasedText> items)
        {
            return new ReadOnlyCollection<IAliasedText>((items ?? new IAliasedText[0]).ToArray());
        }

        internal void SetIsReadOnly(bool value)
        {
            isReadOnly = value;
        }

        public override bool IsReadOnly
        {
            get { return isReadOnly; }
        }
    }

    /// <summary>An import: the module it names and the names it merges.</summary>
    internal class ImportDefinition : IImportDefinition
    {
        internal IAliasedText source;
        internal IList<IAliasedText> mergedNames;

        public IList<IAliasedText> MergedNames
        {
            get { return mergedNames; }
        }

        public IAliasedText Source
        {
            get { return source; }
        }

        public override string ToString()
        {
            return "Import " + source;
        }
    }

    /// <summary>The imports of a module.</summary>
    internal class ImportCollectionFactory : SimpleSynchronizedCollection<IImportDefinition>
    {
        private bool isReadOnly;

        internal static IEnumerable<IImportDefinition> Create(IEnumerable<IImportDefinition> items)
        {
            ImportCollectionFactory collection = new ImportCollectionFactory();
            if (items != null)
            {
                foreach (IImportDefinition item in items)
                    collection.Add(item);
            }
            collection.SetIsReadOnly(true);
            return collection;
        }

        internal void SetIsReadOnly(bool value)
        {
            isReadOnly = value;
        }

        public override bool IsReadOnly
        {
            get { return isReadOnly; }
        }
    }

    /// <summary>
    /// Function definitions, also found by name (the last one with a name wins). Create fills a
    /// collection and freezes it; null or empty input gives the shared Empty instance.
    /// </summary>
    internal class EmptyFunctionCollection : SimpleSynchronizedCollection<IFunctionDefinition>, IFunctionDefinitionCollection
    {
        public static readonly IFunctionDefinitionCollection Empty;
        private bool isReadOnly;

        static EmptyFunctionCollection()
        {
            EmptyFunctionCollection collection = new EmptyFunctionCollection();
            collection.SetIsReadOnly(true);
            Empty = collection;
        }

        internal static IFunctionDefinitionCollection Create(IEnumerable<IFunctionDefinition> items)
        {
            if ((items == null) || !items.Any())
                return Empty;
            EmptyFunctionCollection collection = new EmptyFunctionCollection();
            foreach (IFunctionDefinition item in items)
                collection.Add(item);
            collection.SetIsReadOnly(true);
            return collection;
        }

        internal void SetIsReadOnly(bool value)
        {
            isReadOnly = value;
        }

        public override bool IsReadOnly
        {
            get { return isReadOnly; }
        }

        public IFunctionDefinition this[string name]
        {
            get
            {
                if (name == null)
                    throw new ArgumentNullException("name");
                return this.LastOrDefault(f => (f != null) && (f.Name == name));
            }
        }
    }
}
