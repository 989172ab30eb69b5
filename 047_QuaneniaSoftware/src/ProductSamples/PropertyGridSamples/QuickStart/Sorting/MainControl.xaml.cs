using QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.QuickStart.Sorting
{
	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		/// <summary>
		/// Finds the indicated category.
		/// </summary>
		/// <param name="control">The <see cref="ItemsControl"/> whose items to search.</param>
		/// <param name="categoryName">The name of a category to find.</param>
		/// <returns>
		/// The <see cref="PropertyGridDataAccessorItem"/> representing the category display name if found; otherwise, <c>null</c>.
		/// </returns>
		private static PropertyGridDataAccessorItem FindCategory(ItemsControl control, string categoryName)
		{
			// Only already-generated containers are searched. If the grid or a parent category has
			// not realized its items yet, this returns null and the button click does nothing.
			if (control.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
			{
				foreach (object item in control.Items)
				{
					// ContainerFromItem gives null for items with no realized container, so those
					// are skipped.
					PropertyGridDataAccessorItem dataItem = (PropertyGridDataAccessorItem)control.ItemContainerGenerator.ContainerFromItem(item);
					if (dataItem != null)
					{
						// Only categories are matched or descended into. Property items with child
						// properties are never searched.
						if (dataItem.DataAccessorType == DataAccessorType.Category)
						{
							if (dataItem.DisplayName == categoryName)
								return dataItem;
							// Depth-first through nested categories; the first category whose
							// display name matches wins.
							dataItem = FindCategory(dataItem, categoryName);
							if (dataItem != null)
								return dataItem;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Handles the <see cref="E:System.Windows.Controls.Primitives.ButtonBase.Click"/> event of a buttom.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="T:System.Windows.RoutedEventArgs"/> that contains the event data.</param>
		private void OnToggleSortCateogryAButtonClick(object sender, RoutedEventArgs e)
		{
			ToggleSort(FindCategory(propgrid, "A"));
		}

		/// <summary>
		/// Handles the <see cref="E:System.Windows.Controls.Primitives.ButtonBase.Click"/> event of a buttom.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="T:System.Windows.RoutedEventArgs"/> that contains the event data.</param>
		private void OnToggleSortCateogryBButtonClick(object sender, RoutedEventArgs e)
		{
			ToggleSort(FindCategory(propgrid, "B"));
		}

		/// <summary>
		/// Toggles the sort direction for the item.
		/// </summary>
		/// <param name="item">The <see cref="PropertyGridDataAccessorItem"/> to toggle.</param>
		private static void ToggleSort(PropertyGridDataAccessorItem item)
		{
			// A null item means the category was not found.
			if (item != null)
			{
				// If the category is marked as inherited, change it
				if (item.AreSortDescriptionsInherited)
					item.AreSortDescriptionsInherited = false;

				// Check if the sort descriptions have not been set
				if (item.SortDescriptions.Count != 2)
				{
					// Set the sort descriptions and toggle again on the next iteration
					item.SortDescriptions.Clear();
					// The primary key keeps importance ordering ahead of the name. The first click
					// sets names descending; later clicks flip only index 1.
					item.SortDescriptions.Add(new SortDescription("SortImportance", ListSortDirection.Ascending));
					item.SortDescriptions.Add(new SortDescription("DisplayName", ListSortDirection.Descending));
				}
				else
				{
					// Manually toggle the direction of the secondary sort description, because this series
					// informs PropertyGrid not to change and instead this provides better feedback in the UI to inform the user.
					SortDescription newDescription = new SortDescription("DisplayName", ListSortDirection.Ascending);
					// With two entries, e.g. Descending becomes Ascending, then Descending again
					// on the next click.
					if (item.SortDescriptions[1].Direction == ListSortDirection.Ascending)
						newDescription.Direction = ListSortDirection.Descending;
					// RemoveAt then Add keeps the replacement at index 1, since exactly two
					// entries exist here.
					item.SortDescriptions.RemoveAt(1);
					item.SortDescriptions.Add(newDescription);
				}
			}
		}
	}
}
