/*
 * Adds a designer context menu for pie charts with two commands: add a pie series and remove all
 * series. Each handler first resolves the chart from the primary selection, which may be the chart
 * itself or an item one level below it. It then edits that chart's Series collection. On each
 * status update, Remove All is disabled when there is nothing to remove.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility; using Microsoft.VisualStudio.DesignTools.Extensibility.Model; using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata; using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction; using Microsoft.VisualStudio.DesignTools.Interaction; using System; using System.Diagnostics; using System.Diagnostics.CodeAnalysis; using System.Windows;

namespace QuaneniaSoftware.Products.Charts.Design { internal class PieChartContextMenuProvider : PrimarySelectionContextMenuProvider { MenuAction addPieSeriesAction = new MenuAction("Add Pie Series"); MenuAction removeAllSeriesAction = new MenuAction("Remove All Series");

    //==========================================================
    // Constructor
    //==========================================================

    public PieChartContextMenuProvider() {
        addPieSeriesAction.Execute += OnAddPieSeriesMenuActionExecute;
        removeAllSeriesAction.Execute += OnRemoveAllSeriesMenuActionExecute;
        // Status is recomputed from the current selection on every update rather than stored, so
        // Enabled always follows the chart's current series count.
        base.UpdateItemStatus += OnUpdateItemStatus;
    
        // The add command is placed before Remove All in Items.
        Items.Add(addPieSeriesAction);
        Items.Add(removeAllSeriesAction);
    }

    //==========================================================
    // Private Methods
    //==========================================================

    private ModelItem GetChartItem(ModelItem controlItem) {
        // Climbs exactly one level: a selected PieChart is returned as is, and anything else is
        // replaced by its parent, e.g. a selected pie series yields the item that holds it.
        if (controlItem.ItemType != TypeIdentifiers.PieChart)
            controlItem = controlItem.Parent;

        return controlItem;
    }

    //==========================================================
    // Event Handlers
    //==========================================================

    private void OnAddPieSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);

        // The pie series goes through the same helper the XY menu uses, and passing true makes it
        // the new selection.
        ChartsInteractionHelper.AddXYSeries(e.Context, chartItem, TypeIdentifiers.PieSeries, true);
    }

    private void OnRemoveAllSeriesMenuActionExecute(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);
        // Empties the whole collection in one call, whatever it held.
        chartItem.Properties["Series"].Collection.Clear();
    }

    private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
        ModelItem chartItem = this.GetChartItem(e.Selection.PrimarySelection);
        
        // Count 0 disables Remove All; a count of 1 or more enables it.
        removeAllSeriesAction.Enabled = (chartItem.Properties["Series"].Collection.Count > 0);
    }
}
}
