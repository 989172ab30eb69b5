/*
 * Reads and changes which kind of workspace a dock site holds by walking and editing the designer
 * model tree. FindWorkspace locates the workspace, GetWorkspaceKind maps its content type to a
 * WorkspaceKind, and SetWorkspaceKind creates, re-contents or removes it inside one edit scope.
 * InsertIntoParent and RemoveFromParent handle the two container shapes supported here: a dock
 * site with a single Child and a split container with a Children collection. Inserting into a dock
 * site that already has a child can merge both into a split container instead of replacing it.
 */
using System;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Services;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.Products.Docking.Design {


	/// <summary>
	/// Represents a static helper class with <c>Docking</c>-related interaction functionality.
	/// </summary>
	internal static class DockingInteractionHelper {

		/// <summary>
		/// Searches the ModelService matches of Workspace or DockSite type, skipping the item
		/// itself, and returns the first one if it is a Workspace but stops at a DockSite;
		/// otherwise it falls back to the Workspace property of the item's PrimaryDockHost, or null
		/// when that host is unset.
		/// </summary>
		private static ModelItem FindWorkspace(EditingContext context, ModelItem controlItem) {
			// Get the ModelService from the context
			var modelService = context.Services.GetService<ModelService>();
			if (modelService != null) {
				// Get a Workspace through the parent chain
				foreach (var parentItem in modelService.Find(controlItem, t => { return (t == TypeIdentifiers.Workspace) || (t == TypeIdentifiers.DockSite); })) {
					if ((parentItem != null) && (parentItem != controlItem)) {
						if (parentItem.ItemType == TypeIdentifiers.Workspace)
							return parentItem;
						else
							break;
					}
				}
			}

			// Reached when no ModelService exists or the search found no Workspace, so the item
			// must expose a PrimaryDockHost property.
			var dockHostItem = controlItem.Properties["PrimaryDockHost"].Value;
			if (dockHostItem == null)
				return null;
			else
				return dockHostItem.Properties["Workspace"].Value;
		}

		/// <summary>
		/// Inserts a child item into a parent.
		/// </summary>
		private static bool InsertIntoParent(EditingContext context, int index, ModelItem parentItem, ModelItem childItem, bool allowMerge) {
			if (parentItem != null) {
				if (parentItem.ItemType == TypeIdentifiers.DockSite) {
					var existingItem = parentItem.Properties["Child"].Value;
					// With merging on, an existing child is kept: a split container child receives
					// the new item appended, and any other child is moved into a new split
					// container after the new item, so the new item lands at index 0.
					if (allowMerge && (existingItem != null)) {
						if (existingItem.ItemType == TypeIdentifiers.SplitContainer) {
							// Nested calls pass false so merging happens at most one level deep,
							// and index -1 means append.
							DockingInteractionHelper.InsertIntoParent(context, -1, existingItem, childItem, false);
							return true;
						}
						else if (DockingInteractionHelper.RemoveFromParent(context, existingItem, false)) {
							var existingSplitContainerItem = context.CreateItem(TypeIdentifiers.SplitContainer);
							DockingInteractionHelper.InsertIntoParent(context, -1, parentItem, existingSplitContainerItem, false);
							DockingInteractionHelper.InsertIntoParent(context, -1, existingSplitContainerItem, childItem, false);
							DockingInteractionHelper.InsertIntoParent(context, -1, existingSplitContainerItem, existingItem, false);
							return true;
						}
					}

					// Reached without merging, with no existing child, or when the existing child
					// could not be detached; the new item replaces whatever Child held.
					parentItem.Properties["Child"].SetValue(childItem);
					return true;
				}
				else if (parentItem.ItemType == TypeIdentifiers.SplitContainer) {
					// Any index outside 0 to Count appends; with two children, index 2 inserts at
					// the end and index -1 or 5 goes through Add.
					if ((index >= 0) && (index <= parentItem.Properties["Children"].Collection.Count))
						parentItem.Properties["Children"].Collection.Insert(index, childItem);
					else
						parentItem.Properties["Children"].Collection.Add(childItem);

					return true;
				}
			}
			// A null parent or a parent of any other type leaves the model unchanged.
			return false;
		}

		/// <summary>
		/// Removes a child item from its parent.
		/// </summary>
		private static bool RemoveFromParent(EditingContext context, ModelItem childItem, bool allowBubble) {
			var parentItem = childItem.Parent;
			if (parentItem != null) {
				if (parentItem.ItemType == TypeIdentifiers.DockSite) {
					// Child is cleared only when it holds this exact item.
					if (parentItem.Properties["Child"].Value == childItem) {
						parentItem.Properties["Child"].ClearValue();
						return true;
					}
				}
				else if ((parentItem.ItemType == TypeIdentifiers.SplitContainer)
					&& parentItem.Properties["Children"].Collection.Contains(childItem)
					&& parentItem.Properties["Children"].Collection.Remove(childItem))
						return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the <c>WorkspaceKind</c> for the specified <c>DockSite</c>.
		/// </summary>
		public static WorkspaceKind GetWorkspaceKind(EditingContext context, ModelItem dockSiteItem) {
			var workspaceItem = DockingInteractionHelper.FindWorkspace(context, dockSiteItem);
			if (workspaceItem != null) {
				var contentItem = workspaceItem.Properties["Content"].Value;
				if (contentItem != null) {
					if (contentItem.ItemType == TypeIdentifiers.TabbedMdiHost)
						return WorkspaceKind.TabbedMdi;
					else if (contentItem.ItemType == TypeIdentifiers.StandardMdiHost)
						return WorkspaceKind.StandardMdi;
				}
				// A workspace whose content is missing or not an MDI host counts as Custom, while
				// no workspace at all counts as None.
				return WorkspaceKind.Custom;
			}
			return WorkspaceKind.None;
		}

		/// <summary>
		/// Sets the <c>WorkspaceKind</c> for the specified <c>DockSite</c>.
		/// </summary>
		public static void SetWorkspaceKind(EditingContext context, ModelItem dockSiteItem, WorkspaceKind kind) {
			var workspaceItem = DockingInteractionHelper.FindWorkspace(context, dockSiteItem);

			// Every change below shares one edit scope, and the finally block completes it even
			// when a step throws.
			using (var scope = dockSiteItem.BeginEdit()) {
				try {
					// At this point, the workspace should not be null if the workspace kind is not None
					if (kind != WorkspaceKind.None) {
						if (workspaceItem == null) {
							workspaceItem = context.CreateItem(TypeIdentifiers.Workspace);
							// For a dock site the index is ignored; with merging, an existing
							// child stays next to the new workspace in a split container.
							InsertIntoParent(context, 0, dockSiteItem, workspaceItem, true);
						}

						if (workspaceItem != null) {

							switch (kind) {
								case WorkspaceKind.Custom:
									// Custom clears Content, discarding any MDI host that was
									// there before.
									workspaceItem.Properties["Content"].ClearValue();
									break;

								case WorkspaceKind.StandardMdi:
									// Each MDI choice creates a fresh host item that replaces the
									// current content, even when the kind is unchanged.
									var standardMdiHostItem = context.CreateItem(TypeIdentifiers.StandardMdiHost);
									workspaceItem.Properties["Content"].SetValue(standardMdiHostItem);
									break;

								case WorkspaceKind.TabbedMdi:
									var tabbedMdiHostItem = context.CreateItem(TypeIdentifiers.TabbedMdiHost);
									workspaceItem.Properties["Content"].SetValue(tabbedMdiHostItem);
									break;
							}
						}
					}
					else {
						// None only detaches the workspace from its parent, so choosing another
						// kind later creates a new workspace.
						if (workspaceItem != null)
							RemoveFromParent(context, workspaceItem, true);
					}
				}
				finally {
					scope.Complete();
				}
			}
		}
	}
}
