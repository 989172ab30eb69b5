/*
 * Builds the context menu for a selected XY chart or one of its series. Five actions each create a
 * series type by name, give it sample values, append it to the chart's Series collection and
 * select it. A sixth action clears that collection. Every action finds the chart from the primary
 * selection through GetChartItem. The status handler enables the clear action only while the
 * collection holds at least one series.
 */
namespace QuaneniaSoftware.Products.MicroCharts.Design {
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// The context menu of a selected micro XY chart or series (the older-API form of 006's MicroXYChartContextMenuProvider): adds
	/// an initialized series of a kind to the series' chart and selects it, or removes all of the chart's series.
	/// </summary>
	internal class MicroXYSeriesBaseContextMenuProvider : PrimarySelectionContextMenuProvider {

		/// <summary>
		/// Paired with a type name to form each TypeIdentifier, so the chart test and the series
		/// creation name their types in the same XAML namespace.
		/// </summary>
		private const string MicroChartsNamespace = "http://schemas.quaneniasoftware.com/winfx/xaml/microcharts";
		private static readonly TypeIdentifier MicroXYChartType = new TypeIdentifier(MicroChartsNamespace, "MicroXYChart");

		/// <summary>
		/// Kept as a field, unlike the add actions, so the status handler can reach it later and
		/// toggle its Enabled flag.
		/// </summary>
		private readonly MenuAction removeAllSeriesAction = new MenuAction("Remove All Series");

		public MicroXYSeriesBaseContextMenuProvider() {
			this.Items.Add(CreateAddSeriesAction("Add Area Series", "MicroAreaSeries"));
			this.Items.Add(CreateAddSeriesAction("Add Bar Series", "MicroBarSeries"));
			this.Items.Add(CreateAddSeriesAction("Add Line Series", "MicroLineSeries"));
			this.Items.Add(CreateAddSeriesAction("Add Scatter Series", "MicroScatterSeries"));
			this.Items.Add(CreateAddSeriesAction("Add Win/Loss Series", "MicroWinLossSeries"));
			this.removeAllSeriesAction.Execute += (sender, e) => GetChartItem(e.Selection.PrimarySelection).Properties["Series"].Collection.Clear();
			this.Items.Add(this.removeAllSeriesAction);
			this.UpdateItemStatus += this.OnUpdateItemStatus;
		}

		/// <summary>
		/// Each call builds a fresh action whose handler captures seriesTypeName, so one method
		/// serves all five series kinds. For example, "MicroBarSeries" makes the action create a
		/// bar series item.
		/// </summary>
		private static MenuAction CreateAddSeriesAction(string displayName, string seriesTypeName) {
			MenuAction action = new MenuAction(displayName);
			action.Execute += (sender, e) => {
				ModelItem chartItem = GetChartItem(e.Selection.PrimarySelection);
				ModelItem newSeries = ModelFactory.CreateItem(e.Context, new TypeIdentifier(MicroChartsNamespace, seriesTypeName));
				new MicroXYSeriesBaseDefaultInitializer().InitializeDefaults(newSeries, e.Context);
				chartItem.Properties["Series"].Collection.Add(newSeries);
				SelectionOperations.Select(e.Context, newSeries);
			};
			return action;
		}

		/// <summary>
		/// A selection that is not the chart is treated as a series, and its parent is returned as
		/// the chart.
		/// </summary>
		private static ModelItem GetChartItem(ModelItem controlItem) {
			// A series' chart is its parent.
			return (controlItem.IsItemOfType(MicroXYChartType) ? controlItem : controlItem.Parent);
		}

		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			// Recomputed on every item-status update, so an empty Series collection greys out the
			// clear action until a series is added.
			this.removeAllSeriesAction.Enabled = (GetChartItem(e.Selection.PrimarySelection).Properties["Series"].Collection.Count > 0);
		}
	}
}
