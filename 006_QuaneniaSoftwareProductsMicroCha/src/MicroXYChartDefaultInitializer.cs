/*
 * Sets up a new XY chart item as 100 by 18 and gives it one line series, so the chart starts with
 * sample data. The size edits and the series creation share one edit transaction, which is
 * committed once at the end.
 */
using System;

using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
    internal class MicroXYChartDefaultInitializer : DefaultInitializer {
        public override void InitializeDefaults(ModelItem item, EditingContext context) {
            if (item == null)
                throw new ArgumentNullException("item");
            if (context == null)
                throw new ArgumentNullException("context");
            using (var transaction = item.BeginEdit()) {				
				item.Properties["Width"].SetValue(100d);
				item.Properties["Height"].SetValue(18d);
				// The series is added inside the chart's open transaction, so Complete below
				// commits it together with the size. Passing true also moves the designer
				// selection to the new line series.
				MicroChartsInteractionHelper.AddXYSeries(context, item, QuaneniaSoftware.Products.MicroCharts.Design.TypeIdentifiers.MicroLineSeries, true);
                transaction.Complete();
            }
        }
    }
}
