/*
 * Creates an item of the given series type through the editing context, appends it to the chart
 * item's Series collection and, if asked, selects it in the designer. Both chart context menus
 * pass true; the new item is returned either way.
 */
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility; using Microsoft.VisualStudio.DesignTools.Extensibility; using Microsoft.VisualStudio.DesignTools.Extensibility.Model; using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata; using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction; using Microsoft.VisualStudio.DesignTools.Interaction; using System; using System.Diagnostics; using System.Diagnostics.CodeAnalysis; using System.Windows;

namespace QuaneniaSoftware.Products.Charts.Design { internal static class ChartsInteractionHelper { public static ModelItem AddXYSeries(EditingContext context, ModelItem chartItem, TypeIdentifier seriesType, Boolean selectInDesigner) { ModelItem newSeries = context.CreateItem(seriesType); chartItem.Properties["Series"].Collection.Add(newSeries); if (selectInDesigner) context.Select(newSeries);

        return newSeries;
    }
}
}
