/*
 * Keeps type references, such as a type's base types, in a synchronized list with lookup by name.
 * FromItems turns a non-empty sequence into a new read-only collection and turns null or an empty
 * sequence into the shared Empty instance, which the static constructor creates already read-only.
 * The name dictionary is built on demand and cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Internal
{
    internal class TypeReferenceCollection : SimpleSynchronizedCollection<ITypeReference>, ITypeReferenceCollection
    {
        private IDictionary<string, ITypeReference> itemsByName;
        public static readonly ITypeReferenceCollection Empty;
        private bool isReadOnly;

        internal static ITypeReferenceCollection FromItems(IEnumerable<ITypeReference> items)
        {
            // Any() rejects an empty sequence up front so that case reuses Empty instead of
            // allocating a new empty collection.
            if (items != null && items.Any())
            {
                TypeReferenceCollection collection = new TypeReferenceCollection();
                foreach (ITypeReference item in items)
                    collection.Add(item);
                collection.SetIsReadOnly(true);
                return collection;
            }
            return Empty;
        }

        private IDictionary<string, ITypeReference> GetItemsByName()
        {
            // Reads the field once into a local so the null check and the return use the same
            // reference.
            IDictionary<string, ITypeReference> map = itemsByName;
            if (map == null)
            {
                map = new Dictionary<string, ITypeReference>();
                foreach (ITypeReference item in this)
                {
                    // Null names are not indexed; for duplicate names the assignment keeps the
                    // item seen last.
                    if (item.Name != null)
                        map[item.Name] = item;
                }
                itemsByName = map;
            }
            return map;
        }

        internal bool GetIsReadOnly()
        {
            return isReadOnly;
        }

        internal void SetIsReadOnly(bool value)
        {
            isReadOnly = value;
        }

        public override bool IsReadOnly
        {
            get { return GetIsReadOnly(); }
        }

        public ITypeReference this[string name]
        {
            get
            {
                if (name == null)
                    throw new ArgumentNullException(StringTable.GetString(3494));

                ITypeReference item;
                if (GetItemsByName().TryGetValue(name, out item))
                    return item;
                return null;
            }
        }

        public TypeReferenceCollection()
        {
        }

        static TypeReferenceCollection()
        {
            TypeReferenceCollection collection = new TypeReferenceCollection();
            collection.SetIsReadOnly(true);
            Empty = collection;
        }
    }
}
