namespace QuaneniaSoftware.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using QuaneniaSoftware.Text.Languages.Python.Reflection;
    using QuaneniaSoftware.Text.Utility;

    /// <summary>
    /// Represents a read-only or read-write collection of <see cref="IFieldDefinition"/> items.
    /// </summary>
    internal class FieldDefinitionCollection : QuaneniaSoftware.Text.Utility.SimpleSynchronizedCollection<IFieldDefinition>, IFieldDefinitionCollection
    {
        /// <summary>
        /// Represents an empty <see cref="IFieldDefinitionCollection"/>.
        /// </summary>
        public static readonly IFieldDefinitionCollection EmptyCollection;

        /// <summary>
        /// Built lazily by GetFieldsByName and never cleared.
        /// </summary>
        private IDictionary<string, IFieldDefinition> fieldsByName;
        private bool isReadOnly;

        /// <summary>
        /// Initializes the read-only empty collection.
        /// </summary>
        static FieldDefinitionCollection()
        {
            // Shared by every CreateFrom call that gets no items, so it is made read-only before
            // it is published.
            var collection = new FieldDefinitionCollection();
            collection.SetReadOnly(true);
            EmptyCollection = collection;
        }

        /// <summary>
        /// Creates a read-only collection from the iterable list of items.
        /// </summary>
        /// <param name="items">A collection of items.</param>
        /// <returns>A read-only collection of items.</returns>
        internal static IFieldDefinitionCollection CreateFrom(IEnumerable<IFieldDefinition> items)
        {
            // The sequence is enumerated twice, once by Any and once by the foreach, so a lazy
            // source is evaluated twice.
            if ((items != null) && items.Any())
            {
                // ISSUE: DO NOT CHANGE Any TO Count.
                // Any is much more efficient
                var collection = new FieldDefinitionCollection();

                foreach (var item in items)
                {
                    collection.Add(item);
                }

                // Set only after filling, so the Add calls above run while the collection is still
                // writable.
                collection.SetReadOnly(true);
                return collection;
            }

            // Null and empty input both return the same shared instance, not a new collection.
            return FieldDefinitionCollection.EmptyCollection;
        }

        /// <summary>
        /// Returns an <see cref="IDictionary{TKey, TValue}"/> representing the named fields available for quick access.
        /// </summary>
        /// <returns>A <see cref="IDictionary{TKey, TValue}"/> representing the named fields available for quick access.</returns>
        private IDictionary<string, IFieldDefinition> GetFieldsByName()
        {
            // The index is built once, on the first lookup, and then reused. Items added after
            // that lookup are not found by name.
            var localVariables = this.fieldsByName;
            if (localVariables == null)
            {
                localVariables = new Dictionary<string, IFieldDefinition>();
                foreach (var item in this)
                {
                    // Items with a null name are left out of the index. When names repeat, the
                    // last item wins.
                    if (item.Name != null)
                        localVariables[item.Name] = item;
                }
                // Concurrent first lookups may each build an index, and the last assignment is
                // kept. The contents are the same either way.
                this.fieldsByName = localVariables;
            }
            return localVariables;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal bool GetReadOnlyFlag()
        {
            return this.isReadOnly;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal void SetReadOnly(bool value)
        {
            this.isReadOnly = value;
        }

        /// <summary>
        /// Gets a value indicating whether the collection is read-only.
        /// </summary>
        /// <value>A value indicating whether the collection is read-only.</value>
        public override bool IsReadOnly
        {
            get
            {
                return this.GetReadOnlyFlag();
            }
        }

        /// <summary>
        /// Gets the element with the specified key.
        /// </summary>
        /// <param name="name">The key of the element to get.</param>
        /// <returns>The element with the specified key.</returns>
        public IFieldDefinition this[string name]
        {
            get
            {
                if (name == null)
                    throw new ArgumentNullException("name");

                IFieldDefinition item;
                if (this.GetFieldsByName().TryGetValue(name, out item))
                    return item;
                // A missing name returns null rather than throwing.
                return null;
            }
        }

    }
}
