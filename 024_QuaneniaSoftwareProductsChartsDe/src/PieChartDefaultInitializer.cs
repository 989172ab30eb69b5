/*
 * Gives a newly created pie chart a default size of 400 by 200 inside one model editing scope, and
 * rejects a null item or context before anything is changed.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility; using Microsoft.VisualStudio.DesignTools.Extensibility.Model; using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata; using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction; using Microsoft.VisualStudio.DesignTools.Interaction; using System; using System.Diagnostics; using System.Diagnostics.CodeAnalysis; using System.Windows;

namespace QuaneniaSoftware.Products.Charts.Design { internal class PieChartDefaultInitializer : DefaultInitializer { public override void InitializeDefaults(ModelItem item, EditingContext context) { if (item == null) throw new ArgumentNullException("item"); if (context == null) throw new ArgumentNullException("context");

        // Both property writes share this scope, so they are committed together.
        using (ModelEditingScope scope = item.BeginEdit()) {
            item.Properties["Width"].SetValue(400d);
            item.Properties["Height"].SetValue(200d);
            
            // Without Complete, disposing the scope at the end of the using block would revert
            // both values.
            scope.Complete();
        }
    }
}
}
