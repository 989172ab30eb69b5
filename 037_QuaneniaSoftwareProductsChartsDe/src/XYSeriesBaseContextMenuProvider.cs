namespace QuaneniaSoftware.Products.Charts.Design {
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// The context menu of a selected XY chart or series (the older-API form of 024's XYChartContextMenuProvider): adds a series
	/// of a kind to the series' chart and selects it, or removes all of the chart's series.
	/// </summary>
	internal class XYSeriesBaseContextMenuProvider : PrimarySelectionContextMenuProvider {

		private const string ChartsNamespace = "http://schemas.quaneniasoftware.com/winfx/xaml/charts";
		private static readonly TypeIdentifier XYChartType = new TypeIdentifier(ChartsNamespace, "XYChart");

		private readonly MenuAction removeAllSeriesAction = new MenuAction("Remove All Series");

		public XYSeriesBaseContextMenuProvider() {
			this.Items.Add(CreateAddSeriesAction("Add Area Series", "AreaSeries"));
			this.Items.Add(CreateAddSeriesAction("Add Bar Series", "BarSeries"));
			this.Items.Add(CreateAddSeriesAction("Add Line Series", "LineSeries"));
			this.Items.Add(CreateAddSeriesAction("Add Scatter Series", "ScatterSeries"));
			this.removeAllSeriesAction.Execute += (sender, e) => GetChartItem(e.Selection.PrimarySelection).Properties["Series"].Collection.Clear();
			this.Items.Add(this.removeAllSeriesAction);
			this.UpdateItemStatus += this.OnUpdateItemStatus;
		}

		private static MenuAction CreateAddSeriesAction(string displayName, string seriesTypeName) {
			MenuAction action = new MenuAction(displayName);
			action.Execute += (sender, e) => {
				ModelItem chartItem = GetChartItem(e.Selection.PrimarySelection);
				ModelItem newSeries = ModelFactory.CreateItem(e.Context, new TypeIdentifier(ChartsNamespace, seriesTypeName));
				chartItem.Properties["Series"].Collection.Add(newSeries);
				SelectionOperations.Select(e.Context, newSeries);
			};
			return action;
		}

		private static ModelItem GetChartItem(ModelItem controlItem) {
			// A series' chart is its parent.
			return (controlItem.IsItemOfType(XYChartType) ? controlItem : controlItem.Parent);
		}

		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			this.removeAllSeriesAction.Enabled = (GetChartItem(e.Selection.PrimarySelection).Properties["Series"].Collection.Count > 0);
		}
	}
}
