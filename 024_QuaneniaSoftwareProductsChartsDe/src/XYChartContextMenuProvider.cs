/*
 * Adds a designer context menu for XY charts with four add commands, for area, bar, line and
 * scatter series, plus a Remove All Series command. Every handler resolves the chart from the
 * primary selection, stepping up one level when a child rather than the chart is selected. The add
 * handlers differ only in the series identifier they pass to the shared helper, which also selects
 * the new series. The status handler enables Remove All only while the chart holds at least one
 * series.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility; using Microsoft.VisualStudio.DesignTools.Extensibility.Model; using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata; using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction; using Microsoft.VisualStudio.DesignTools.Interaction; using System; using System.Diagnostics; using System.Diagnostics.CodeAnalysis; using System.Windows;

namespace QuaneniaSoftware.Products.Charts.Design { internal class XYChartContextMenuProvider : PrimarySelectionContextMenuProvider { MenuAction addAreaSeriesAction = new MenuAction("Add Area Series"); MenuAction addBarSeriesAction = new MenuAction("Add Bar Series"); MenuAction addLineSeriesAction = new MenuAction("Add Line Series"); MenuAction addScatterSeriesAction = new MenuAction("Add Scatter Series"); MenuAction removeAllSeriesAction = new MenuAction("Remove All Series");

    //==========================================================
    // Constructor
    //==========================================================

    public XYChartContextMenuProvider() {
        addAreaSeriesAction.Execute += OnAddAreaSeriesMenuActionExecute;
        addBarSeriesAction.Execute += OnAddBarSeriesMenuActionExecute;
        addLineSeriesAction.Execute += OnAddLineSeriesMenuActionExecute;
        addScatterSeriesAction.Execute += OnAddScatterSeriesMenuActionExecute;
        removeAllSeriesAction.Execute += OnRemoveAllSeriesMenuActionExecute;
        // Subscribed on the provider rather than on one action, so a single handler sets item
        // state on each update; only Remove All is changed.
        base.UpdateItemStatus += OnUpdateItemStatus;
    
        // The four add commands go into Items first, with Remove All added last.
        Items.Add(addAreaSeriesAction);
        Items.Add(addBarSeriesAction);
        Items.Add(addLineSeriesAction);
        Items.Add(addScatterSeriesAction);
        Items.Add(removeAllSeriesAction);
    }

    //==========================================================
    // Private Methods
    //==========================================================

    private ModelItem GetChartItem(ModelItem controlItem) {
        // Climbs exactly one level: a selected XYChart is kept, and anything else becomes its
        // parent, e.g. a selected bar series gives the item holding it.
        if (controlItem.ItemType != TypeIdentifiers.XYChart)
            controlItem = controlItem.Parent;

        return controlItem;
    }

    //==========================================================
    // Event Handlers
    //==========================================================

    private void OnAddAreaSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);

        // Passing true makes the new area series the designer's selection once it is added.
        ChartsInteractionHelper.AddXYSeries(e.Context, chartItem, TypeIdentifiers.AreaSeries, true);
    }

    private void OnAddBarSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);
        
        // Same path as the other add commands; only the series identifier differs.
        ChartsInteractionHelper.AddXYSeries(e.Context, chartItem, TypeIdentifiers.BarSeries, true);
    }

    private void OnAddLineSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);
        
        ChartsInteractionHelper.AddXYSeries(e.Context, chartItem, TypeIdentifiers.LineSeries, true);
    }

    private void OnAddScatterSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);
        
        ChartsInteractionHelper.AddXYSeries(e.Context, chartItem, TypeIdentifiers.ScatterSeries, true);
    }

    private void OnRemoveAllSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);
        // Removes every series at once, whatever its kind.
        chartItem.Properties["Series"].Collection.Clear();
    }

    private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);
        
        // E.g. a chart with two series enables Remove All; after Clear the count is 0, and the
        // command is disabled at the next status update.
        removeAllSeriesAction.Enabled = (chartItem.Properties["Series"].Collection.Count > 0);
    }
}
}
