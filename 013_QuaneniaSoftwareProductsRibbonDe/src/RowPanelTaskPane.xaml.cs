using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using Microsoft.Windows.Design.Model;


namespace QuaneniaSoftware.Products.Ribbon.Design {
	internal partial class RowPanelTaskPane : TaskPane {

		// Private
		private Microsoft.Windows.Design.EditingContext context;
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="RowPanelTaskPane"/> class.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext"/> within which the designer operates.</param>
		/// <param name="controlItem">The <see cref="ModelItem"/> that owns this task pane.</param>
		public RowPanelTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.context = context;
			this.controlItem = controlItem;

			// WPD Designer
			InitializeComponent();

			// Hook up 2 row bindings
			twoRowItemListBox.ItemsSource = controlItem.Properties["Children"].Collection;
			if (twoRowItemListBox.Items.Count > 0) twoRowItemListBox.SelectedIndex = 0;
		}

		#region GetSortedItems
		/// <summary>
		/// Gets the sorted items.
		/// </summary>
		private ObservableCollection<ModelItem> GetSortedItems() {
			// Cache list
			var result = new ObservableCollection<ModelItem>();

			// Determine children and their stored order
			int count = controlItem.Properties["Children"].Collection.Count;
			// Keep stored indexes that are in range and not yet seen. Negative indexes, indexes
			// past the last child and duplicates are dropped. With 3 children, {2, 2, 5, -1} gives
			// {2}, and appending the missing 0 and 1 gives {2, 0, 1}.
			var arrangement = new System.Windows.Media.Int32Collection();
			// With no stored sort order the arrangement stays empty, so the children keep their
			// natural order.
			if (controlItem.Properties["ThreeRowItemSortOrder"].Value != null) {
				System.Windows.Media.Int32Collection sortedIndexes = (System.Windows.Media.Int32Collection)controlItem.Properties["ThreeRowItemSortOrder"].Value.GetCurrentValue();
				if (sortedIndexes != null) {
					foreach (int sortedIndex in sortedIndexes) {
						if (sortedIndex >= 0) {
							if (sortedIndex < count) {
								if (!arrangement.Contains(sortedIndex)) arrangement.Add(sortedIndex);
							}
						}
					}
				}
			}

			// Add missing indexes
			var missingIndexes = new System.Windows.Media.Int32Collection();
			for (int i = 0; i < count; i++) {
				if (!arrangement.Contains(i)) missingIndexes.Add(i);
			}
			foreach (int missingIndex in missingIndexes) arrangement.Add(missingIndex);
		
			// Sort
			for (int i = 0; i < count; i++) {
				// The arrangement now holds each index from 0 to count-1 exactly once, so every
				// child appears once.
				result.Add(controlItem.Properties["Children"].Collection[arrangement[i]]);
			}
			
			return result;
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Handles the <see cref="Hyperlink.Click"/> event.
		/// </summary>
		private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e) {
			Type controlType = (Type)(sender as System.Windows.Documents.Hyperlink).Tag;
			// Insert after the selected two-row item. With no selection the index is -1 + 1 = 0,
			// the start of the list.
			RibbonInteractionHelper.InsertNewControl(this.context, controlItem, "Children", controlType, this.twoRowItemListBox.SelectedIndex + 1, true);
		}

		/// <summary>
		/// Handles the <see cref="MoverListBox.ItemMoved"/> event.
		/// </summary>
		private void OnThreeRowItemMoved(object sender, RoutedEventArgs e) {
			// Store each listed item's index in Children, in list order. Children A, B, C shown as
			// C, A, B give {2, 0, 1}.
			var newSortOrder = new System.Windows.Media.Int32Collection();
			foreach(ModelItem item in this.threeRowItemListBox.Items) {
				int index = controlItem.Properties["Children"].Collection.IndexOf(item);
				newSortOrder.Add(index);
			}
			controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel.ThreeRowItemSortOrderProperty.Name].SetValue(newSortOrder);
		}

		/// <summary>
		/// Handles the <see cref="MoverListBox.ItemMoved"/> event.
		/// </summary>
		private void OnTwoRowItemMoved(object sender, RoutedEventArgs e) {
			// Reordering Children shifts the stored indexes, so the sort order is rebuilt from the
			// three-row items.
			OnThreeRowItemMoved(sender, e);
		}

		#endregion

		#region OnLoaded

		/// <summary>
		/// Performs custom actions after the task pane is loaded.
		/// </summary>
		protected override void OnLoaded() {
			// Hook up three row bindings
			this.threeRowItemListBox.ItemsSource = GetSortedItems();
			if (this.threeRowItemListBox.Items.Count > 0) this.threeRowItemListBox.SelectedIndex = 0;
			this.BindSelector(this.threeRowVariantSizeComboBox, this.controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Controls.RowPanel.ThreeRowVariantSizeProperty.Name]);
		}
		#endregion
	}
}
