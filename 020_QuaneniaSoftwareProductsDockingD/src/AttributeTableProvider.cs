/*
 * Builds designer metadata for the docking library by pairing each type identifier with the
 * feature provider types attached to it. The override is an iterator, so each enumeration creates
 * fresh TypeMetadata objects one at a time, in the listed order. Every entry registers a context
 * menu provider, and all except DocumentWindow and ToolWindow also register
 * NoMoveOrSizePlacementAdapter.
 */
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Docking.Design
{
	/// <summary>
	/// Represents a provider for event and property additional metadata for the docking library.
	/// </summary>
	public partial class AttributeTableProvider : AttributeTableProviderBase
	{
		/// <inheritdoc/>
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata()
		{
			// The braces after FeatureProviderTypes form a collection initializer, which calls Add
			// on the collection the property already holds instead of assigning a new one.
			// DockSite uses its own context menu provider rather than the hierarchy-node one.
			yield return new TypeMetadata(TypeIdentifiers.DockSite)
			{
				FeatureProviderTypes =
				{
					typeof(DockSiteContextMenuProvider),
					typeof(NoMoveOrSizePlacementAdapter),
				},
			};

			// DocumentWindow registers no placement adapter.
			yield return new TypeMetadata(TypeIdentifiers.DocumentWindow)
			{
				FeatureProviderTypes =
				{
					typeof(HierarchyNodeContextMenuProvider),
				},
			};

			// SplitContainer pairs the adapter with a context menu provider specific to it.
			yield return new TypeMetadata(TypeIdentifiers.SplitContainer)
			{
				FeatureProviderTypes =
				{
					typeof(NoMoveOrSizePlacementAdapter),
					typeof(SplitContainerContextMenuProvider),
				},
			};

			yield return new TypeMetadata(TypeIdentifiers.StandardMdiHost)
			{
				FeatureProviderTypes =
				{
					typeof(HierarchyNodeContextMenuProvider),
					typeof(NoMoveOrSizePlacementAdapter),
				},
			};

			yield return new TypeMetadata(TypeIdentifiers.TabbedMdiContainer)
			{
				FeatureProviderTypes =
				{
					typeof(HierarchyNodeContextMenuProvider),
					typeof(NoMoveOrSizePlacementAdapter),
				},
			};

			yield return new TypeMetadata(TypeIdentifiers.TabbedMdiHost)
			{
				FeatureProviderTypes =
				{
					typeof(HierarchyNodeContextMenuProvider),
					typeof(NoMoveOrSizePlacementAdapter),
				},
			};

			// Like DocumentWindow, ToolWindow registers only the hierarchy-node provider.
			yield return new TypeMetadata(TypeIdentifiers.ToolWindow)
			{
				FeatureProviderTypes =
				{
					typeof(HierarchyNodeContextMenuProvider),
				},
			};

			yield return new TypeMetadata(TypeIdentifiers.ToolWindowContainer)
			{
				FeatureProviderTypes =
				{
					typeof(HierarchyNodeContextMenuProvider),
					typeof(NoMoveOrSizePlacementAdapter),
				},
			};

			// Enumeration ends after this last yield.
			yield return new TypeMetadata(TypeIdentifiers.Workspace)
			{
				FeatureProviderTypes =
				{
					typeof(HierarchyNodeContextMenuProvider),
					typeof(NoMoveOrSizePlacementAdapter),
				},
			};
		}
	}
}
