/*
 * Sets a new series item's ItemsSource to a sample string of four semicolon-separated values,
 * inside one edit transaction. AddXYSeries calls it for every series it creates.
 */
using System;

using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
    internal class MicroXYSeriesBaseDefaultInitializer : DefaultInitializer {
        public override void InitializeDefaults(ModelItem item, EditingContext context) {
            if (item == null)
                throw new ArgumentNullException("item");
            if (context == null)
                throw new ArgumentNullException("context");
            using (var transaction = item.BeginEdit()) {				
				// The value is stored as a string, not as a collection, so four values reach the
				// series without any list object being built here.
				item.Properties["ItemsSource"].SetValue("1;5;2;8");
                transaction.Complete();
            }
        }
    }
}
