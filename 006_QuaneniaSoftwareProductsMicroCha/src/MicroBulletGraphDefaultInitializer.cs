/*
 * Sets a new bullet graph item to 100 wide and 18 high in one edit transaction, rejecting a null
 * item or context before any edit begins.
 */
using System;

using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
    internal class MicroBulletGraphDefaultInitializer : DefaultInitializer {
        public override void InitializeDefaults(ModelItem item, EditingContext context) {
            if (item == null)
                throw new ArgumentNullException("item");
            if (context == null)
                throw new ArgumentNullException("context");
            using (var transaction = item.BeginEdit()) {				
				item.Properties["Width"].SetValue(100d);
				// Height is 18 here, one less than the 19 used for box plots and candlestick
				// charts.
				item.Properties["Height"].SetValue(18d);
                // Without this call, disposing the transaction at the end of the using block would
                // not commit the two size edits.
                transaction.Complete();
            }
        }
    }
}
