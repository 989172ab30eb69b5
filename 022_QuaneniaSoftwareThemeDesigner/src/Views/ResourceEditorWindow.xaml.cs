using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using QuaneniaSoftware.ThemeDesigner.Models;
using QuaneniaSoftware.ThemeDesigner.ViewModels;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Grids;
using QuaneniaSoftware.Windows.Controls.Grids.PropertyData;
using QuaneniaSoftware.Windows.Data.Filtering;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	public partial class ResourceEditorWindow : Window
	{
		/// <summary>
		/// Throws if DataContext is ever replaced with something other than a
		/// ResourceEditorViewModel.
		/// </summary>
		public ResourceEditorViewModel ViewModel => (ResourceEditorViewModel)DataContext;

		public ResourceEditorWindow()
		{
			InitializeComponent();

			// Set up width for property grid value column
			var propTreeListView = (TreeListView)propGrid;
			// The value column gets 1.7 times the width share of a 1-star column.
			propTreeListView.Columns[1].Width = new GridLength(1.7, GridUnitType.Star);

			// Set up view model
			var viewModel = new ResourceEditorViewModel();

			// Handle ensured showing of editing resource
			viewModel.ScrollSelectedResourceDefinitionIntoView += (sender, e) =>
			{
				// Nothing is selected when the list is empty or filtered out, so there is nothing
				// to scroll to.
				if (resourceListView.SelectedItem != null)
					resourceListView.BringItemIntoView(resourceListView.SelectedItem);
			};
			viewModel.SelectedResourceDefinitionFocusRequested += (sender, e) =>
			{
				resourceListView.Focus();
			};

			// Assigned last so both handlers are attached before any binding can reach the view
			// model.
			DataContext = viewModel;
		}

		private void OnPropGridPropertyValueChanged(object sender, PropertyModelValueChangeEventArgs e)
		{
			if (e.PropertyModel.Name == nameof(ResourceDefinition.ResourceKind))
			{
				// Refresh grid row
				var selectedResourceDefinition = ViewModel.SelectedResourceDefinition;
				int index = ViewModel.ResourceDefinitions.IndexOf(selectedResourceDefinition);
				// The index is -1 when nothing is selected or the item is not in the list.
				if (index != -1)
				{
					// Removing and reinserting at the same index rebuilds the row, so it shows the
					// new kind.
					ViewModel.ResourceDefinitions.RemoveAt(index);
					ViewModel.ResourceDefinitions.Insert(index, selectedResourceDefinition);
					// Removal drops the item from the list selection, so it is reselected here.
					resourceListView.SelectedItem = selectedResourceDefinition;
				}

				// Refresh grid
				propGrid.RequestRefresh();
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Save changes?
			var result = ThemedMessageBox.Show("Would you like to save the library?", "Save Before Close?", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Yes);
			// Cancel always keeps the window open, and Yes keeps it open only if the save fails.
			// No closes without saving.
			if (result == MessageBoxResult.Cancel)
				e.Cancel = true;
			else if (result == MessageBoxResult.Yes)
				e.Cancel = !ViewModel.SaveFile(false);
			base.OnClosing(e);
		}
	}

	// This filter searches the entire key string for a contained search string
	public class ResourceFilter : StringFilterBase
	{
		public override DataFilterResult Filter(object item, object context)
		{
			// Get item's key
			string itemKey = null;

			// Items of any other type keep a null key.
			if (item is ResourceDefinition resourceDefinition)
				itemKey = resourceDefinition.Key;

			else if (item is ThemeAssetResource themeAssetResource)
				itemKey = themeAssetResource.Key;

			// Split filter value into multiple filters (separated by commas)
			string[] filters = (this.Value ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			// A null, empty or comma-only filter matches every item.
			bool hasMatch = filters.Length == 0;
			// Comma groups are OR'd and space-separated terms inside a group are AND'ed. "brush
			// back, fore" matches keys with both "brush" and "back", or keys with "fore".
			foreach (string orSplitFilter in filters)
			{
				// Split filter value into multiple and filters (separated by spaces)
				string[] andSplitFilters = orSplitFilter.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				// A group of only spaces has no terms and so matches everything. "a, " therefore
				// matches all items.
				bool allMatched = true;
				foreach (string andSplitFilter in andSplitFilters)
				{
					// Match search string null to empty
					string searchString = andSplitFilter;
					if (searchString == null)
						searchString = string.Empty;

					// Search
					if (!this.FilterByString(itemKey, searchString))
					{
						allMatched = false;
						break;
					}
				}
				hasMatch |= allMatched;
			}

			// Evaluate overall result for current item
			return !hasMatch ? DataFilterResult.Exclude : this.IncludedFilterResult;
		}
	}
}
