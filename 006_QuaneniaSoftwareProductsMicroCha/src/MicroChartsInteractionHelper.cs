/*
 * Adds one series of a given type to an XY chart item in the designer model: it creates the series
 * item, gives it sample data, appends it to the chart's Series collection and optionally selects
 * it. The context menu provider and the chart's own default initializer both call it.
 */
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
	internal static class MicroChartsInteractionHelper {
		public static Microsoft.VisualStudio.DesignTools.Extensibility.Model.ModelItem AddXYSeries(Microsoft.VisualStudio.DesignTools.Extensibility.EditingContext context, ModelItem chartItem, Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier seriesType, bool selectInDesigner) {
			var seriesItem = context.CreateItem(seriesType);
			// The series item is created from code, so the series initializer is run on it
			// directly; this fills in its sample data before the item is attached to the chart.
			new QuaneniaSoftware.Products.MicroCharts.Design.MicroXYSeriesBaseDefaultInitializer().InitializeDefaults(seriesItem, context);
			chartItem.Properties["Series"].Collection.Add(seriesItem);
			if (selectInDesigner)
				context.Select(seriesItem);
			return seriesItem;
		}
    }
}
