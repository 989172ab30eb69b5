/*
 * Stores type definitions in a synchronized list and finds them by name through a lazily built
 * dictionary. FromItems returns a filled, read-only copy of a non-empty sequence, and the shared
 * read-only Empty instance for a null or empty one, so callers may receive the same object from
 * separate calls. IsReadOnly reports a plain flag set through SetIsReadOnly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Internal
{
    internal class TypeDefinitionCollection : SimpleSynchronizedCollection<ITypeDefinition>, ITypeDefinitionCollection
    {
        private IDictionary<string, ITypeDefinition> itemsByName;
        public static readonly ITypeDefinitionCollection Empty;
        private bool isReadOnly;

        internal static ITypeDefinitionCollection FromItems(IEnumerable<ITypeDefinition> items)
        {
            if (items != null && items.Any())
            {
                TypeDefinitionCollection collection = new TypeDefinitionCollection();
                foreach (ITypeDefinition item in items)
                    collection.Add(item);
                // Set after all items are added, so the adds happen while the flag is still false.
                collection.SetIsReadOnly(true);
                return collection;
            }
            return Empty;
        }

        private IDictionary<string, ITypeDefinition> GetItemsByName()
        {
            IDictionary<string, ITypeDefinition> map = itemsByName;
            if (map == null)
            {
                map = new Dictionary<string, ITypeDefinition>();
                // The map is filled from the current items only on the first lookup; null names
                // are skipped and a repeated name keeps the last item.
                foreach (ITypeDefinition item in this)
                {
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

        public ITypeDefinition this[string name]
        {
            get
            {
                // Only a null name throws; a name absent from the map returns null.
                if (name == null)
                    throw new ArgumentNullException(StringTable.GetString(3494));

                ITypeDefinition item;
                if (GetItemsByName().TryGetValue(name, out item))
                    return item;
                return null;
            }
        }

        public TypeDefinitionCollection()
        {
        }

        static TypeDefinitionCollection()
        {
            TypeDefinitionCollection collection = new TypeDefinitionCollection();
            collection.SetIsReadOnly(true);
            Empty = collection;
        }
    }
}
