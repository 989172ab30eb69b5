// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Services), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace Microsoft.Windows.Design.Services {

	/// <summary>The host's model: creates, resolves and finds items.</summary>
	public abstract class ModelService {
		public abstract ModelItem Root { get; }

		public abstract ModelItem CreateItem(Type itemType, CreateOptions options, params object[] arguments);
		public abstract ModelItem CreateItem(TypeIdentifier typeIdentifier, CreateOptions options, params object[] arguments);
		public abstract Type ResolveType(TypeIdentifier typeIdentifier);

		/// <summary>Returns the items under startingItem (itself included) whose type matches.</summary>
		public virtual IEnumerable<ModelItem> Find(ModelItem startingItem, Predicate<Type> match) {
			if (match == null) throw new ArgumentNullException("match");
			var found = new List<ModelItem>();
			var visited = new HashSet<ModelItem>();
			Collect(startingItem ?? this.Root, match, found, visited);
			return found;
		}

		public IEnumerable<ModelItem> Find(ModelItem startingItem, Type type) {
			if (type == null) throw new ArgumentNullException("type");
			return this.Find(startingItem, t => type.IsAssignableFrom(t));
		}

		private static void Collect(ModelItem item, Predicate<Type> match, List<ModelItem> found, HashSet<ModelItem> visited) {
			if (item == null || !visited.Add(item)) return;
			if (match(item.ItemType)) found.Add(item);
			foreach (ModelProperty property in item.Properties) {
				if (property.IsCollection && property.Collection != null) {
					foreach (ModelItem child in property.Collection) Collect(child, match, found, visited);
				}
				else if (property.IsSet) Collect(property.Value, match, found, visited);
			}
		}
	}

	/// <summary>Lets a DesignModeValueProvider's value be read again.</summary>
	public abstract class ValueTranslationService {
		public abstract void InvalidateProperty(ModelItem item, PropertyIdentifier identifier);
	}
}
