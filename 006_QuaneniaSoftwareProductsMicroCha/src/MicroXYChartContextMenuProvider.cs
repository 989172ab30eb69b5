/*
 * Supplies the designer context menu for an XY chart. It offers commands that add an area, bar,
 * line, scatter or win/loss series, and one that removes every series. Each handler first finds
 * the chart from the primary selection, which may be the chart itself or a child item of it.
 * Adding a series goes through MicroChartsInteractionHelper.AddXYSeries, which also selects the
 * new series. Before the menu appears, the status handler enables Remove All Series only when the
 * chart has at least one series.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
	internal class MicroXYChartContextMenuProvider : PrimarySelectionContextMenuProvider {
		/// <summary>
		/// Each action is created once per provider instance, and its text is the label shown in
		/// the menu.
		/// </summary>
		private MenuAction addAreaSeriesAction = new MenuAction("Add Area Series");
		private MenuAction addBarSeriesAction = new MenuAction("Add Bar Series");
		private MenuAction addLineSeriesAction = new MenuAction("Add Line Series");
		private MenuAction addScatterSeriesAction = new MenuAction("Add Scatter Series");
		private MenuAction addWinLossSeriesAction = new MenuAction("Add Win/Loss Series");
		/// <summary>
		/// Enabled and disabled by OnUpdateItemStatus; the add actions are never disabled by this
		/// class.
		/// </summary>
		private MenuAction removeAllSeriesAction = new MenuAction("Remove All Series");

		/// <summary>
		/// Every Execute handler is attached before its action is added to Items.
		/// </summary>
		public MicroXYChartContextMenuProvider() {
			this.addAreaSeriesAction.Execute += this.OnAddAreaSeriesMenuActionExecute;
			this.addBarSeriesAction.Execute += this.OnAddBarSeriesMenuActionExecute;
			this.addLineSeriesAction.Execute += this.OnAddLineSeriesMenuActionExecute;
			this.addScatterSeriesAction.Execute += this.OnAddScatterSeriesMenuActionExecute;
			this.addWinLossSeriesAction.Execute += this.OnAddWinLossSeriesMenuActionExecute;
			this.removeAllSeriesAction.Execute += this.OnRemoveAllSeriesMenuActionExecute;
			// The status handler runs when the menu is about to be shown, so the enabled state of
			// Remove All Series reflects the series count at that moment.
			this.UpdateItemStatus += this.OnUpdateItemStatus;
			// The order of these Add calls sets the order of the entries in the menu.
			this.Items.Add(this.addAreaSeriesAction);
			this.Items.Add(this.addBarSeriesAction);
			this.Items.Add(this.addLineSeriesAction);
			this.Items.Add(this.addScatterSeriesAction);
			this.Items.Add(this.addWinLossSeriesAction);
			this.Items.Add(this.removeAllSeriesAction);
		}

		/// <summary>
		/// Returns the item itself when it is an XY chart, and otherwise its immediate parent. For
		/// example, right-clicking a line series selected inside a chart resolves to that chart.
		/// Only one level is climbed.
		/// </summary>
		private static Microsoft.VisualStudio.DesignTools.Extensibility.Model.ModelItem GetChartItem(Microsoft.VisualStudio.DesignTools.Extensibility.Model.ModelItem controlItem) {
			if (controlItem.ItemType != QuaneniaSoftware.Products.MicroCharts.Design.TypeIdentifiers.MicroXYChart)
				controlItem = controlItem.Parent;
			return controlItem;
		}
		private void OnAddAreaSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
			// The new series is always selected (true), so the next right-click lands on the
			// series and GetChartItem walks back up to the chart.
			var chartItem = MicroXYChartContextMenuProvider.GetChartItem(e.Selection.PrimarySelection);
			MicroChartsInteractionHelper.AddXYSeries(e.Context, chartItem, QuaneniaSoftware.Products.MicroCharts.Design.TypeIdentifiers.MicroAreaSeries, true);
		}
		private void OnAddBarSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
			var chartItem = MicroXYChartContextMenuProvider.GetChartItem(e.Selection.PrimarySelection);
			MicroChartsInteractionHelper.AddXYSeries(e.Context, chartItem, QuaneniaSoftware.Products.MicroCharts.Design.TypeIdentifiers.MicroBarSeries, true);
		}
		private void OnAddLineSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
			var chartItem = MicroXYChartContextMenuProvider.GetChartItem(e.Selection.PrimarySelection);
			MicroChartsInteractionHelper.AddXYSeries(e.Context, chartItem, QuaneniaSoftware.Products.MicroCharts.Design.TypeIdentifiers.MicroLineSeries, true);
		}
		private void OnAddScatterSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
			var chartItem = MicroXYChartContextMenuProvider.GetChartItem(e.Selection.PrimarySelection);
			MicroChartsInteractionHelper.AddXYSeries(e.Context, chartItem, QuaneniaSoftware.Products.MicroCharts.Design.TypeIdentifiers.MicroScatterSeries, true);
		}
		private void OnAddWinLossSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
			var chartItem = MicroXYChartContextMenuProvider.GetChartItem(e.Selection.PrimarySelection);
			MicroChartsInteractionHelper.AddXYSeries(e.Context, chartItem, QuaneniaSoftware.Products.MicroCharts.Design.TypeIdentifiers.MicroWinLossSeries, true);
		}
		private void OnRemoveAllSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
			var chartItem = MicroXYChartContextMenuProvider.GetChartItem(e.Selection.PrimarySelection);
			// Clearing empties the chart's Series collection in one call; the next status update
			// then disables this action because the count is zero.
			chartItem.Properties["Series"].Collection.Clear();
		}
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			var chartItem = MicroXYChartContextMenuProvider.GetChartItem(e.Selection.PrimarySelection);
			// Example: a chart with one series gives a count of 1, which enables the action; after
			// Remove All Series the count is 0, which disables it.
			this.removeAllSeriesAction.Enabled = (chartItem.Properties["Series"].Collection.Count > 0);
		}
	}
}
