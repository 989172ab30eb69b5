/*
 * Sizes a new heat map presenter item as a 20 by 20 square, setting both values inside one edit
 * transaction on the item and committing them together.
 */
using System;

using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
    internal class MicroHeatMapPresenterDefaultInitializer : DefaultInitializer {
        public override void InitializeDefaults(ModelItem item, EditingContext context) {
            if (item == null)
                throw new ArgumentNullException("item");
            if (context == null)
                throw new ArgumentNullException("context");
            using (var transaction = item.BeginEdit()) {				
				// This is the only initializer here with equal width and height; the chart
				// initializers all use a width of 100.
				item.Properties["Width"].SetValue(20d);
				item.Properties["Height"].SetValue(20d);
                transaction.Complete();
            }
        }
    }
}
