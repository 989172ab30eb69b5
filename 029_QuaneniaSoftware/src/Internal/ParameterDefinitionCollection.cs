/*
 * Holds parameter definitions in a synchronized list and adds lookup by name through a dictionary
 * built lazily on first use. FromItems copies a sequence into a new instance and marks it
 * read-only, or hands back the shared read-only Empty instance when the sequence is null or has no
 * items. IsReadOnly reports a plain flag that changes only through SetIsReadOnly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Internal
{
    internal class ParameterDefinitionCollection : SimpleSynchronizedCollection<IParameterDefinition>, IParameterDefinitionCollection
    {
        private IDictionary<string, IParameterDefinition> itemsByName;
        public static readonly IParameterDefinitionCollection Empty;
        private bool isReadOnly;

        internal static IParameterDefinitionCollection FromItems(IEnumerable<IParameterDefinition> items)
        {
            if (items != null && items.Any())
            {
                ParameterDefinitionCollection collection = new ParameterDefinitionCollection();
                foreach (IParameterDefinition item in items)
                    collection.Add(item);
                // The flag is raised only after the loop, so every Add runs while the collection
                // is still writable.
                collection.SetIsReadOnly(true);
                return collection;
            }
            return Empty;
        }

        /// <summary>
        /// Builds the map once and keeps it in itemsByName for later lookups; items with a null
        /// name are left out, and when two items share a name the later one wins.
        /// </summary>
        private IDictionary<string, IParameterDefinition> GetItemsByName()
        {
            IDictionary<string, IParameterDefinition> map = itemsByName;
            if (map == null)
            {
                map = new Dictionary<string, IParameterDefinition>();
                foreach (IParameterDefinition item in this)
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

        public IParameterDefinition this[string name]
        {
            get
            {
                if (name == null)
                    throw new ArgumentNullException(StringTable.GetString(3494));

                IParameterDefinition item;
                // An unknown name yields null rather than an exception; only a null name throws.
                if (GetItemsByName().TryGetValue(name, out item))
                    return item;
                return null;
            }
        }

        public ParameterDefinitionCollection()
        {
        }

        static ParameterDefinitionCollection()
        {
            ParameterDefinitionCollection collection = new ParameterDefinitionCollection();
            collection.SetIsReadOnly(true);
            Empty = collection;
        }
    }
}
