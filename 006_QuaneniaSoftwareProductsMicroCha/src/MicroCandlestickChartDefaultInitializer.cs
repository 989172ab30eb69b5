/*
 * Starts a new candlestick chart item at 100 by 19, using the same check-then-edit pattern as the
 * other size initializers: null arguments throw, then both sizes are set and committed as one
 * transaction.
 */
using System;

using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
    internal class MicroCandlestickChartDefaultInitializer : DefaultInitializer {
        public override void InitializeDefaults(ModelItem item, EditingContext context) {
            if (item == null)
                throw new ArgumentNullException("item");
            if (context == null)
                throw new ArgumentNullException("context");
            using (var transaction = item.BeginEdit()) {				
				// Both values carry the d suffix, so SetValue receives doubles rather than ints.
				item.Properties["Width"].SetValue(100d);
				item.Properties["Height"].SetValue(19d);
                transaction.Complete();
            }
        }
    }
}
