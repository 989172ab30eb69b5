using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Policies;
using Microsoft.Windows.Design.Interaction;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents a policy object that associates the current tools with an item that is a parent popup or its descendant.
	/// </summary>
	[RequiresContextItem(typeof(Selection))]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	internal class PopupAnchorItemPolicy<T> : ItemPolicy where T : UIElement
	{
		/// <summary>
		/// Returns a value indicating if an item is a child of a ancestor.
		/// </summary>
		/// <param name="item">The item to check.</param>
		/// <param name="ancestorItem">The ancestor to check.</param>
		private bool IsDescendant(ModelItem item, ModelItem ancestorItem)
		{
			// Simple checks
			if (item == null) return false;
			// The identity check also covers the ApplicationButton case below, which otherwise
			// answers only by the ancestor's type.
			if (item == ancestorItem) return true;

			// Check for descendants that may not be in the same visual/parent hierarching
			if (typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives.ApplicationButton).IsAssignableFrom(item.ItemType))
				return typeof(QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon).IsAssignableFrom(ancestorItem.ItemType);

			// Get our ancestors
			for (ModelItem parentItem = item; parentItem != null; parentItem = parentItem.Parent)
				if (parentItem == ancestorItem) return true;

			// Check to see if the "Parent" dependency property is set
			if (item.Properties.Find("Parent") != null) {
				// Prefer an explicitly set logical Parent and recurse from it, since the item may
				// not sit under the ancestor in the model tree.
				if (item.Properties["Parent"].Value != null)
					return IsDescendant(item.Properties["Parent"].Value, ancestorItem);
				else {
					// Get the visual parent
					Visual visual = item.GetCurrentValue() as Visual;
					// With no Parent value, fall back to the design-time popup wrapper. Its anchor
					// item links the popup content back to the item that owns it.
					if (visual != null) {
						PopupContentPresenter presenter = VisualTreeHelper.GetParent(visual) as PopupContentPresenter;
						if (presenter != null) return IsDescendant(presenter.PopupAnchorItem, ancestorItem);
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Creates a list of items that have policy.
		/// </summary>
		/// <param name="selection">The selected items.</param>
		/// <returns>A list of items that have policy.</returns>
		private IEnumerable<ModelItem> GetPolicyItems(Selection selection)
		{
			List<ModelItem> policyItems = new List<ModelItem>();

			if (selection.PrimarySelection != null) {
				// The primary selection is a policy item itself when it is a T.
				if (typeof(T).IsAssignableFrom(selection.PrimarySelection.ItemType)) policyItems.Add(selection.PrimarySelection);

				// Look for all current popup items that own the primary selection
				foreach (ModelItem modelItem in currentItems)
					if ((policyItems.Contains(modelItem) == false) && IsDescendant(selection.PrimarySelection, modelItem)) policyItems.Add(modelItem);
			}

			return policyItems;
		}

		/// <summary>
		/// Occurs when the active selection changes.
		/// </summary>
		/// <param name="newSelection">The new selection.</param>
		private void OnSelectionChanged(Selection newSelection)
		{
			// Get the policy items
			IEnumerable<ModelItem> policyItems = GetPolicyItems(newSelection);

			// Update the list of current policy items
			Dictionary<ModelItem, ModelItem> oldModelItems = new Dictionary<ModelItem, ModelItem>(currentItems.Count);
			// Used as a set of the previous items. Whatever is left after the loop below is an
			// item that dropped out.
			foreach (ModelItem modelItem in currentItems) oldModelItems[modelItem] = modelItem;

			List<ModelItem> newModelItems = new List<ModelItem>(newSelection.SelectionCount);
			// PolicyItems returns this list, so it is rebuilt in place instead of being replaced.
			currentItems.Clear();
			foreach (ModelItem modelItem in policyItems) {
				currentItems.Add(modelItem);
				if (oldModelItems.ContainsKey(modelItem)) oldModelItems.Remove(modelItem);
				else newModelItems.Add(modelItem);
			}

			// Raise only when membership changed. A change in order alone raises nothing.
			if ((oldModelItems.Count != 0) || (newModelItems.Count != 0))
				this.OnPolicyItemsChanged(new PolicyItemsChangedEventArgs(this, newModelItems, oldModelItems.Values));
		}

		/// <summary>
		/// This method is called when the observer is Activated. 
		/// </summary>
		protected override void OnActivated()
		{
			// Paired with the Unsubscribe in OnDeactivated, so no selection callbacks arrive while
			// inactive.
			Context.Items.Subscribe<Selection>(OnSelectionChanged);
		}

		/// <summary>
		/// This method is called when the observer is Deactivated. 
		/// </summary>
		protected override void OnDeactivated()
		{
			Context.Items.Unsubscribe<Selection>(OnSelectionChanged);
		}

		/// <summary>
		/// Gets the list of items involved in the Policy.
		/// </summary>
		public override IEnumerable<ModelItem> PolicyItems
		{
			get { return currentItems; }
		}

		private List<ModelItem> currentItems = new List<ModelItem>();	// The current items that have policy
	}
}
