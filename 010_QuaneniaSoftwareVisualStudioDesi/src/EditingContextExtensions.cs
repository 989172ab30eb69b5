using System.Security;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using Microsoft.VisualStudio.DesignTools.Extensibility.Services;

namespace QuaneniaSoftware.VisualStudio.DesignTools.Extensibility {

/// <summary>Extension methods for an <see cref="EditingContext" />.</summary>
public static class EditingContextExtensions {

	/// <summary>Creates a model item of the specified type.</summary>
	/// <param name="context">The <see cref="EditingContext" />.</param>
	/// <param name="targetType">The <see cref="TypeIdentifier" /> of the item to create.</param>
	/// <returns>The create <see cref="ModelItem" />.</returns>
	/// <seealso cref="ModelFactory.CreateItem(EditingContext,TypeIdentifier)" />
	public static ModelItem? CreateItem(this EditingContext? context, TypeIdentifier targetType) {
		// A null context or target type gives null instead of an exception.
		return (context != null) && (targetType != null) 
			? ModelFactory.CreateItem(context, targetType) 
			: null;
	}

	/// <summary>Finds an ancestor item of a specific type.</summary>
	/// <param name="context">The <see cref="EditingContext" />.</param>
	/// <param name="sourceItem">The source <see cref="ModelItem" /> for the search.</param>
	/// <param name="targetType">The <see cref="TypeIdentifier" /> of the item for which to search.</param>
	/// <returns>The found <see cref="ModelItem" />, if one exists; otherwise null.</returns>
	/// <remarks>You should create and reuse a cached instance of the <c>targetType</c> parameter to make this method most efficient.</remarks>
	public static ModelItem? FindAncestorItem(this EditingContext? context, ModelItem? sourceItem, TypeIdentifier targetType) {
		// Null arguments, or a context with no ModelService, give null without walking the tree.
		if ((context != null) && (sourceItem != null) && (targetType != null) && (context.Services.GetService<ModelService>() != null)) {
			// The search starts at the parent, so sourceItem itself is never returned, even when
			// it is of the target type.
			sourceItem = sourceItem.Parent;
			while (sourceItem is not null) {
				if (sourceItem.IsItemOfType(targetType))
					return sourceItem;
				sourceItem = sourceItem.Parent;
			}
		}
		// Also reached when no ancestor up to the root matches.
		return null;
	}

	/// <summary>Selects the specified item.</summary>
	/// <param name="context">The <see cref="EditingContext" />.</param>
	/// <param name="itemToSelect">The <see cref="ModelItem" /> to select.</param>
	public static void Select(this EditingContext? context, ModelItem? itemToSelect) {
		// A null context or item does nothing, so the current selection stays as it is.
		if ((context != null) && (itemToSelect != null))
			SelectionOperations.Select(context, itemToSelect);
	}

}

}
