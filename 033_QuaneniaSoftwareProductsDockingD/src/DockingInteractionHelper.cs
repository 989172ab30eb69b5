using System;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Services;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Docking.Design.Models;

namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents a helper related to the metadata of the docking control.
	/// </summary>
	internal static class DockingInteractionHelper {
		
		/// <summary>
		/// Finds the first <see cref="WorkspaceModel"/> parent of the specified control item.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> for the document.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> representing the control.</param>
		/// <returns>The first <see cref="WorkspaceModel"/> parent; or <c>null</c>.</returns>
		private static ModelItem FindWorkspace(EditingContext context, ModelItem controlItem) {
			var modelService = context.Services.GetService<ModelService>();
			if (modelService != null) {
				var dockSiteType = ModelFactory.ResolveType(context, DockSiteModel.Type);
				var workspaceType = ModelFactory.ResolveType(context, WorkspaceModel.Type);
				// The first match other than controlItem decides. A Workspace is returned, and a
				// DockSite ends the search without returning it.
				foreach (var modelItem in modelService.Find(controlItem, t => ((t == workspaceType) || (t == dockSiteType))))
					if ((modelItem != null) && (modelItem != controlItem)) {
						if (modelItem.ItemType == workspaceType)
							return modelItem;
						else
							break;
					}
			}
			
			// Fallback when no ModelService exists or the search found no Workspace: use the
			// Workspace of the item's PrimaryDockHost, if it has one.
			var dockSiteItem = controlItem.Properties["PrimaryDockHost"].Value;
			if (dockSiteItem == null)
				return null;
			return dockSiteItem.Properties["Workspace"].Value;
		}
		
		/// <summary>
		/// Inserts the specified child into the specified parent.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> for the document.</param>
		/// <param name="index">The zero-based index to insert at if the parent supports it.</param>
		/// <param name="parentItem">The <see cref="ModelItem"/> representing the parent.</param>
		/// <param name="childItem">The <see cref="ModelItem"/> representing the child.</param>
		/// <param name="allowMerge">If <c>true</c>, the parent's existing child will be merged into the new  hierarchy.</param>
		/// <returns><c>true</c> if the child was added to the parent; otherwise <c>false</c>.</returns>
		private static bool InsertIntoParent(EditingContext context, int index, ModelItem parentItem, ModelItem childItem, bool allowMerge) {
			if (parentItem != null) {
				var dockSiteType = ModelFactory.ResolveType(context, DockSiteModel.Type);
				var splitContainerType = ModelFactory.ResolveType(context, SplitContainerModel.Type);
				
				if (parentItem.ItemType == dockSiteType) {
					var existingChildItem = parentItem.Properties["Child"].Value;
					// Without merge, or when the DockSite is empty, the new child simply replaces
					// Child. If removing the existing child fails, control also falls through to
					// that replacement.
					if ((allowMerge) && (existingChildItem != null)) {
						
						// If the existing child is a split container, just add to it...
						if (existingChildItem.ItemType == splitContainerType) {
							InsertIntoParent(context, -1, existingChildItem, childItem, false);
							
							return true;
						}
						
						// Otherwise, remove the existing child and move it into a new split container
						else if (RemoveFromParent(context, existingChildItem, false)) {
							var newChildItem = ModelFactory.CreateItem(context, SplitContainerModel.Type);
							
							InsertIntoParent(context, -1, parentItem, newChildItem, false);
							InsertIntoParent(context, -1, newChildItem, childItem, false);
							// The order makes the new child first and the previous child second.
							// Example: a DockSite holding X that gets W becomes DockSite.Child =
							// SplitContainer [W, X].
							InsertIntoParent(context, -1, newChildItem, existingChildItem, false);
							
							return true;
						}
					}
					
					// Setting the Child property on a DockSite will automatically remove the previous parent
					parentItem.Properties["Child"].SetValue(childItem);
					return true;
				}
				
				if (parentItem.ItemType == splitContainerType) {
					// Any index from 0 to Count inserts; anything else, including -1, appends.
					// Example: with 2 children, index 2 inserts at the end and index 5 is added at
					// the end.
					if ((index >= 0) && (index <= parentItem.Properties["Children"].Collection.Count))
						parentItem.Properties["Children"].Collection.Insert(index, childItem);
					else
						parentItem.Properties["Children"].Collection.Add(childItem);
					
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Removes the specified child from its parent.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> for the document.</param>
		/// <param name="childItem">The <see cref="ModelItem"/> representing the child.</param>
		/// <param name="allowBubble">Not used.</param>
		/// <returns><c>true</c> if the child was removed from the parent; otherwise <c>false</c>.</returns>
		private static bool RemoveFromParent(EditingContext context, ModelItem childItem, bool allowBubble) {
			var parentItem = childItem.Parent;
			if (parentItem != null) {
				var dockSiteType = ModelFactory.ResolveType(context, DockSiteModel.Type);
				var splitContainerType = ModelFactory.ResolveType(context, SplitContainerModel.Type);
				
				if (parentItem.ItemType == dockSiteType) {
					// Child is cleared only when it holds this exact item, so a stale Parent link
					// cannot remove a different child.
					if (parentItem.Properties["Child"].Value == childItem) {
						parentItem.Properties["Child"].ClearValue();
						return true;
					}
				}
				else if (parentItem.ItemType == splitContainerType) {
					if (parentItem.Properties["Children"].Collection.Contains(childItem))
						if (parentItem.Properties["Children"].Collection.Remove(childItem))
							return true;
				}
			}
			// Any parent other than a DockSite or split container leaves the child in place and
			// reports false.
			return false;
		}
		
		/// <summary>
		/// Finds the first <see cref="DockSite"/> instance in the context item's parent chain.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> for the document.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> representing the control.</param>
		/// <returns>The first <see cref="DockSite"/> instance in the context item's parent chain.</returns>
		public static ModelItem FindDockSite(EditingContext context, ModelItem controlItem) {
			// Without a ModelService this returns null even when a DockSite is in the chain. The
			// item itself counts, so a DockSite finds itself.
			if (context.Services.GetService<ModelService>() != null) {
				while (controlItem != null) {
					if (controlItem.IsItemOfType(DockSiteModel.Type))
						return controlItem;
					controlItem = controlItem.Parent;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Gets the kind of workspace for the specified control item.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> for the document.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> representing the control.</param>
		/// <returns>A <see cref="WorkspaceKind"/> indicating the workspace kind.</returns>
		public static WorkspaceKind GetWorkspaceKind(EditingContext context, ModelItem controlItem) {
			var workspaceItem = FindWorkspace(context, controlItem);
			if (workspaceItem != null) {
				var tabbedMdiHostType = ModelFactory.ResolveType(context, TabbedMdiHostModel.Type);
				var standardMdiHostType = ModelFactory.ResolveType(context, StandardMdiHostModel.Type);
				var existingContentItem = workspaceItem.Properties["Content"].Value;
				if (existingContentItem != null) {
					if (existingContentItem.ItemType == tabbedMdiHostType)
						return WorkspaceKind.TabbedMdi;
					if (existingContentItem.ItemType == standardMdiHostType)
						return WorkspaceKind.StandardMdi;
				}
				// A Workspace with no Content, or with content that is neither MDI host, reads as
				// Custom. This matches SetWorkspaceKind clearing Content for Custom.
				return WorkspaceKind.Custom;
			}
			return WorkspaceKind.None;
		}
		
		/// <summary>
		/// Selects the specified control item.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> for the document.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> representing the control.</param>
		public static void SelectItem(EditingContext context, ModelItem controlItem) {
			if ((context != null) && (controlItem != null))
				context.Items.SetValue(new Selection(controlItem));
		}
		
		/// <summary>
		/// Sets the kind of workspace for the specified control item.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> for the document.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> representing the control.</param>
		/// <param name="type">A <see cref="WorkspaceKind"/> that specifies the workspace kind.</param>
		public static void SetWorkspaceKind(EditingContext context, ModelItem controlItem, WorkspaceKind type) {
			// The lookup happens before the edit scope opens. Every change below lands in that one
			// scope.
			var workspaceItem = FindWorkspace(context, controlItem);
			using (ModelEditingScope scope = controlItem.BeginEdit()) {
				try {
					if (type != WorkspaceKind.None) {
						var workspaceType = ModelFactory.ResolveType(context, WorkspaceModel.Type);
						
						if (workspaceItem == null) {
							workspaceItem = ModelFactory.CreateItem(context, workspaceType);
							// Index 0 with merge puts a new Workspace first. If the target already
							// holds a child, both end up in a split container.
							InsertIntoParent(context, 0, controlItem, workspaceItem, true);
						}
						if (workspaceItem != null) {
							switch (type) {
								case WorkspaceKind.Custom:
									workspaceItem.Properties["Content"].ClearValue();
									break;
								case WorkspaceKind.StandardMdi:
									var standardMdiHostType = ModelFactory.ResolveType(context, StandardMdiHostModel.Type);
									// A new host is always created, so choosing the current MDI
									// kind again replaces the existing host and its contents.
									var standardMdiHostItem = ModelFactory.CreateItem(context, standardMdiHostType);
									workspaceItem.Properties["Content"].SetValue(standardMdiHostItem);
									break;
								case WorkspaceKind.TabbedMdi:
									var tabbedMdiHostType = ModelFactory.ResolveType(context, TabbedMdiHostModel.Type);
									var tabbedMdiHostItem = ModelFactory.CreateItem(context, tabbedMdiHostType);
									workspaceItem.Properties["Content"].SetValue(tabbedMdiHostItem);
									break;
							}
						}
					}
					else if (workspaceItem != null) {
						// Choosing None detaches the whole Workspace, content included. This has
						// no effect when its parent is neither a DockSite nor a split container.
						DockingInteractionHelper.RemoveFromParent(context, workspaceItem, true);
					}
				}
				finally {
					// Complete sits in finally, so edits made before an exception are committed
					// with the scope, not reverted.
					scope.Complete();
				}
			}
		}
	}
}
