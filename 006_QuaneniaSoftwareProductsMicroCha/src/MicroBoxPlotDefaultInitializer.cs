/*
 * Gives a newly created box plot item a starting Width of 100 and Height of 19, both set inside
 * one edit transaction on that item.
 */
using System;

using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
    internal class MicroBoxPlotDefaultInitializer : DefaultInitializer {
        public override void InitializeDefaults(ModelItem item, EditingContext context) {
            if (item == null)
                throw new ArgumentNullException("item");
            if (context == null)
                throw new ArgumentNullException("context");
            using (var transaction = item.BeginEdit()) {				
				// The d suffix makes each value a double rather than an int before it is handed to
				// SetValue.
				item.Properties["Width"].SetValue(100d);
				item.Properties["Height"].SetValue(19d);
                // Complete commits both sizes together; if a SetValue call throws, Complete is
                // skipped and disposal ends the transaction without committing.
                transaction.Complete();
            }
        }
    }
}
