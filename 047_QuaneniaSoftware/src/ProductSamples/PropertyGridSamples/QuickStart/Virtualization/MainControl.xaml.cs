using System;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.QuickStart.Virtualization
{

	/// <summary>
	/// Represents the main control for the sample.
	/// </summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets the container count for the specified visual.
		/// </summary>
		/// <param name="visual">The <see cref="Visual"/> to check.</param>
		/// <returns>The container count.</returns>
		private int GetContainerCount(Visual visual)
		{
			// Validate the visual
			int result = 0;
			// A null child, such as one that is not a Visual, contributes zero.
			if (visual == null) return result;
			
			// Count the current visual
			if ((visual as QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives.PropertyGridDataAccessorItem) != null)
				result++;
			
			// Visit visual children
			int count = VisualTreeHelper.GetChildrenCount(visual);
			for (int i = 0; i < count; i++)
			{
				Visual childVisual = (VisualTreeHelper.GetChild(visual, i) as Visual);
				result += GetContainerCount(childVisual);
			}
			
			return result;
		}

		/// <summary>
		/// Called when the Load Properties button is clicked.
		/// </summary>
		private void OnLoadPropertiesClick(object sender, System.Windows.RoutedEventArgs e)
		{
			// Both grids batch their updates, and the finally block always ends them even if
			// population throws.
			propGridNoVirt.BeginUpdate();
			propGridVirt.BeginUpdate();
			
			try
			{
				// Clear
				propGridNoVirt.Properties.Clear();
				// Clearing first makes repeated clicks replace the 200 items rather than append to
				// them.
				propGridVirt.Properties.Clear();
				
				// Create 200 properties
				for (int i = 1; i <= 200; i++)
				{
					
					var item = new QuaneniaSoftware.Windows.Controls.PropertyGrid.PropertyGridPropertyItem();
					item.DisplayName = String.Format("Property {0}", i);
					// Integer division: properties 1-9 go to Category 1, 10-19 to Category 2, and
					// 200 alone to Category 21.
					item.Category = String.Format("Category {0}", i / 10 + 1);
					item.Value = i;
					propGridNoVirt.Properties.Add(item);
					
					item = new QuaneniaSoftware.Windows.Controls.PropertyGrid.PropertyGridPropertyItem();
					item.DisplayName = String.Format("Property {0}", i);
					item.Category = String.Format("Category {0}", i / 10 + 1);
					item.Value = i;
					propGridVirt.Properties.Add(item);
					
				}
			}
			finally { propGridNoVirt.EndUpdate(); propGridVirt.EndUpdate(); }
			
			// Counting waits for system idle so the containers exist before they are counted.
			Dispatcher.BeginInvoke(
				System.Windows.Threading.DispatcherPriority.SystemIdle,
				new System.Windows.Threading.DispatcherOperationCallback((arg) => 
				{
					UpdateCounts();
					return null;
				}),
				null);
		}

		/// <summary>
		/// Updates the container counts.
		/// </summary>
		private void UpdateCounts()
		{
			// Retries on each idle pass until both grids report items.
			if ((this.propGridNoVirt.HasItems) && (this.propGridVirt.HasItems))
			{
				this.containerCountNoVirtTextBox.Text = GetContainerCount(this.propGridNoVirt).ToString();
				this.containerCountVirtTextBox.Text = GetContainerCount(this.propGridVirt).ToString();
			}
			else
			{
				// Not ready yet, let's get back on the dispatcher queue
				Dispatcher.BeginInvoke(
					System.Windows.Threading.DispatcherPriority.SystemIdle, 
					new System.Windows.Threading.DispatcherOperationCallback((arg) => 
					{
						UpdateCounts();
						return null;
					}),
					null);
			}
		}

	}

}
