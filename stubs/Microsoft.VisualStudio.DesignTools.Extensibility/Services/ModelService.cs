// Stand-in for the Visual Studio designer host API (Microsoft.VisualStudio.DesignTools.Extensibility.Services), which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace Microsoft.VisualStudio.DesignTools.Extensibility.Services {

	/// <summary>The host's view of the edited document, published in <see cref="EditingContext.Services" />.</summary>
	public class ModelService {
		public ModelService(ModelItem root) {
			this.Root = root ?? throw new ArgumentNullException(nameof(root));
		}

		public ModelItem Root { get; }

		/// <summary>Finds the start item and its descendants (depth first) whose type matches.</summary>
		public IEnumerable<ModelItem> Find(ModelItem startingItem, Predicate<TypeIdentifier> match) {
			if (startingItem == null)
				yield break;
			if (match(startingItem.ItemType))
				yield return startingItem;
			foreach (var property in startingItem.Properties) {
				if ((property.Value != null) && (property.Value.Parent == startingItem))
					foreach (var item in this.Find(property.Value, match))
						yield return item;
				foreach (var child in property.Collection)
					foreach (var item in this.Find(child, match))
						yield return item;
			}
		}
	}
}
