using System;
using System.Collections.Generic;
using System.Linq;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Internal
{
    /// <summary>File-system names of Python sources and packages.</summary>
    internal static class PythonConstants
    {
        public const string AllFilesSearchPattern = "*";
        public const string InitPyFile = "__init__.py";
    }

    /// <summary>What a folder is to Python: no package, a regular package (with __init__.py) or a namespace package.</summary>
    internal enum PythonPackageKind
    {
        NotValidPackage,
        Regular,
        Namespace,
    }

    /// <summary>A package referenced by its folder path (or dotted name); the name is the last component.</summary>
    internal class DottedName : IPackageReference, IReflectionDefinition
    {
        public DottedName(string path)
        {
            Path = path;
        }

        public string Name
        {
            get
            {
                if (String.IsNullOrEmpty(Path))
                    return Path;
                string trimmed = Path.TrimEnd('/', '\\');
                int index = trimmed.LastIndexOfAny(new char[] { '/', '\\', '.' });
                return index < 0 ? trimmed : trimmed.Substring(index + 1);
            }
        }

        public string Path { get; private set; }

        public override string ToString()
        {
            return "Package " + Name;
        }
    }

    /// <summary>Package references; FromIterable fills one and freezes it.</summary>
    internal class PackageReferenceCollection : SimpleSynchronizedCollection<IPackageReference>
    {
        private bool isReadOnly;

        internal static PackageReferenceCollection FromIterable(IEnumerable<IPackageReference> items)
        {
            PackageReferenceCollection collection = new PackageReferenceCollection();
            if (items != null)
            {
                foreach (IPackageReference item in items)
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

    /// <summary>A package with its child packages and modules, as built from a folder or read from a cache file.</summary>
    internal class PackageDefinition : DottedName, IPackageDefinition
    {
        internal IEnumerable<IPackageReference> childPackages;
        internal IModuleDefinitionCollection modules;

        public PackageDefinition(string path) : base(path)
        {
        }

        public IEnumerable<IPackageReference> ChildPackages
        {
            get { return childPackages ?? new IPackageReference[0]; }
        }

        public IModuleDefinitionCollection Modules
        {
            get { return modules ?? ModuleCollection.FromIterable(null); }
        }
    }

    /// <summary>The header of a package cache file: the package path and the hash of its files when it was written.</summary>
    internal class PackageDefinitionHeader
    {
        private int filesHashCode;

        public string Path { get; set; }

        internal int GetFilesHashCode()
        {
            return filesHashCode;
        }

        internal void SetFilesHashCode(int value)
        {
            filesHashCode = value;
        }
    }
}
